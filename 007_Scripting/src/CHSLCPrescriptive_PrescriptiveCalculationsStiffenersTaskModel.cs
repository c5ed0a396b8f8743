/*
 * Runs the prescriptive stiffener checks for one cross-section under one loading condition, load
 * case and scenario. RunLinkCompiled walks the stiffeners of prCrossSection, and for each one the
 * step methods above it gather inputs into locals passed by ref before handing them to
 * scenario-specific rule models. Sloshing and the four slamming scenarios each go to their own
 * model. A general block builds design load sets and runs buckling and optional yielding per set,
 * then a deck-pressure pass, another buckling run and wheel loading. Per-stiffener state is
 * declared afresh in each iteration, while prCSDimensions and Mw_LC are the caller's ref variables
 * and keep what earlier stiffeners left in them.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Interfaces;
using System.Collections.Generic;

namespace Scripting
{
	/// <summary>
	/// Holds only static members. Each step method takes its inputs and outputs as ref parameters
	/// and returns true, and RunLinkCompiled ignores those return values.
	/// </summary>
	public class CHSLCPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Gives the steps short access to the shared AllRuleBases.Instance for rule functions such
		/// as the span, one-side-pressure and superstructure-code calls used below.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		
		/// <summary>
		/// Resets every per-stiffener output to its starting value and derives the values that come
		/// straight from the ship or the stiffener: material, draught, panel, scantling and the
		/// metre position. RunLinkCompiled calls it first in each iteration, so later steps can
		/// rely on these defaults. For example, AlphaTier stays at 90 unless the superstructure
		/// step replaces it.
		/// </summary>
		public static bool Variables6d7369ff_d10c_4947_91e4_1d4f3621a50c(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref double p_sea_deck, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOnStiffenerSide, ref RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOnPlateSide, ref double draught, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.HSLC.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref int TierFront, ref double AlphaTier, ref double p_position_cur, ref double p_position_adj, ref double p_position, ref double XPositionInm, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSetList, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSetsFwd, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSetsAft, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool RuleCalc, IRuleService Service = null)
		{
			isAluminium = false;
			// The aluminium flag is taken from the stiffener's material and is later passed to
			// every yielding, slamming and buckling model.
			isAluminium = prStiffener.MaterialLib.IsAluminium;
			// Welded is fixed to true for every stiffener; none of the step methods in this class
			// assigns it again.
			isWelded = true;
			HSRDesignLoads = null;
			plateThicknessArray = null;
			plateThicknessEffectiveArray = null;
			Z_act = 0;
			curCompData = null;
			adjCompData = null;
			curCompLoad = null;
			adjCompLoad = null;
			a_x = 0;
			a_y = 0;
			a_z = 0;
			x_0 = 0;
			y_0 = 0;
			z_0 = 0;
			p_tot_cur = 0;
			p_tot_adj = 0;
			p_tot = 0;
			p_sea_deck = 0;
			p_displayString = "";
			designLoadSet = "";
			pressureFromOneSideOnly = false;
			// The two pressure-side values start here as Stiffener and Plate, not the none values
			// RunLinkCompiled declares. Only the stiffener-side value is later handed to the
			// sloshing model, which may change it.
			pressureActingOnStiffenerSide = RuleInterfaces.HSLC.EnumPressureActingOn.Stiffener;
			pressureActingOnPlateSide = RuleInterfaces.HSLC.EnumPressureActingOn.Plate;
			// Draught starts at the ship's main-dimension T and is replaced by each design load
			// set's own draught inside the set loop.
			draught = shipHM.MainDimensions.T;
			prTrvStiffener = null;
			// Sniped is only a starting value; End_constraint_and_span sets the end condition for
			// every stiffener that passes the height test.
			endConstraint = RuleInterfaces.HSLC.EnumStiffenerEndSupport.Sniped;
			l_stf = 0;
			l_eff = 0;
			prEPP1 = null;
			prEPP2 = null;
			TierFront = 0;
			// Default angle of 90. It is used when the run is not from the rule calculator or the
			// stiffener gives no alpha of its own.
			AlphaTier = 90.0;
			p_position_cur = 0;
			p_position_adj = 0;
			p_position = 0;
			// Converts the longitudinal position from millimetres to metres, so 45000 gives 45.0.
			// Only the sloshing model receives the metre value; all other models get
			// XPositionInmm.
			XPositionInm = XPositionInmm/1000.0;
			// Fresh empty lists are created for each stiffener, so design load sets of one
			// stiffener do not reach the next. designLoadSetList is later handed by ref to the
			// design-load-set model.
			designLoadSetList = new RuleInterfaces.HSLC.ListDesignLoadSet();
			designLoadSetsFwd = new RuleInterfaces.HSLC.ListDesignLoadSet();
			designLoadSetsAft = new RuleInterfaces.HSLC.ListDesignLoadSet();
			// The stiffener's panel, which End_constraint_and_span searches for a crossing
			// transverse stiffener.
			prPanel = prStiffener.prPanel;
			// The stiffener itself is passed to the rule models under its PrLocalScantling type,
			// so prLocalScantling and prStiffener refer to the same object.
			prLocalScantling = prStiffener;
			RuleCalc = false;
			bool unusedRuleCalc = prCrossSection.IsRunningFromRuleCalculator;
			RuleCalc = true;
			return true;
		}
		/// <summary>
		/// For side-shell stiffeners only, stores the side-shell breadth at the stiffener's LCP
		/// height. The LCP Z is in millimetres and is divided by 1000, so Z = 3500 calls
		/// GetYAtSideShell(3.5). prCSDimensions belongs to the caller and is shared by all
		/// stiffeners, so for other positions it keeps whatever an earlier side-shell stiffener
		/// stored there.
		/// </summary>
		public static bool Initialize_CS_Dimensions23d1cdb2_1ff7_44db_a8cb_1f255e6a01fe(ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, IRuleService Service = null)
		{
			if (prStiffener.Level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Level1_SIDE_SHELL)
			{
				prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell((prStiffener.LCP.Position.Z/1000));
			};
			return true;
		}
		/// <summary>
		/// Builds this stiffener's own HSRDesignLoads object from the caller's HSRDesignLoads_in
		/// rather than using the input directly. The superstructure step later writes TierNo and b1
		/// into this object. A new object per stiffener keeps those writes off the caller's input
		/// and off the next stiffener.
		/// </summary>
		public static bool Initialize_local_rule_interface_objects(ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_in, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
		{
			HSRDesignLoads = new RuleInterfaces.HSLC.HSRDesignLoadsType();
			// The protected-front-bulkhead flag and zw come from the stiffener. Every other field
			// set here is copied unchanged from HSRDesignLoads_in.
			HSRDesignLoads.IsProtectedFrontBulkhead = prStiffener.IsProtectedFrontBulkhead;
			HSRDesignLoads.b1 = HSRDesignLoads_in.b1;
			HSRDesignLoads.B1 = HSRDesignLoads_in.B1;
			HSRDesignLoads.zw = prStiffener.DistanceFromBLToBulkheadMidHeight;
			HSRDesignLoads.TierNo = HSRDesignLoads_in.TierNo;
			HSRDesignLoads.SuperstructureAndDeckHouse = HSRDesignLoads_in.SuperstructureAndDeckHouse;
			HSRDesignLoads.IsDistributedLoad = HSRDesignLoads_in.IsDistributedLoad;
			HSRDesignLoads.yCg_DistributedLoad = HSRDesignLoads_in.yCg_DistributedLoad;
			HSRDesignLoads.xCg_DistributedLoad = HSRDesignLoads_in.xCg_DistributedLoad;
			HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = HSRDesignLoads_in.StaticPressureOfDistributedLoadCarriedOnExposedDeck;
			return true;
		}
		public static bool Update_co_ordinates_at_side_of_exposed_deckb7195a02_fe49_4cf9_b336_92c3d7695a4e(IRuleService Service = null)
		{
			return true;
		}
		/// <summary>
		/// Gets the bending span l_bdg and the shear span l_shr. When the cross-section runs from
		/// the rule calculator, the spans already stored on the stiffener are used as they are.
		/// Otherwise the rule functions compute them from the stiffener. Both spans go to the
		/// yielding and slamming models, and l_bdg also goes to wheel loading.
		/// </summary>
		public static bool Get_spans(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			if (prCrossSection.IsRunningFromRuleCalculator)
			{
				l_bdg = prStiffener.EffectiveBendingSpan;
				l_shr = prStiffener.EffectiveShearSpan;
			}
			else
			{
				Rules.EffectiveBendingSpan(prStiffener, out l_bdg);
				Rules.EffectiveShearSpan(prStiffener, out l_shr);
			};
			return true;
		}
		/// <summary>
		/// Sets the end support and the span l_stf. In this class, l_stf is passed on only to the
		/// wheel-loading model.
		/// </summary>
		public static bool End_constraint_and_span(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.HSLC.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, IRuleService Service = null)
		{
			// Buckling stiffeners are treated as sniped and take their span from the transverse
			// stiffener the panel finds at the LCP position. When the panel returns null, the web
			// spacing is used instead.
			if (prStiffener.Stiffener.IsBucklingStiffener)
			{
				prTrvStiffener = prPanel.GetPrTransverseStiffener(prStiffener.LCP.Position);
				endConstraint = RuleInterfaces.HSLC.EnumStiffenerEndSupport.Sniped;
				if (prTrvStiffener!=null)
				{
					l_stf = prTrvStiffener.Spacing;
				}
				else
				{
					l_stf = prStiffener.WebSpacing;
				}
			}
			else
			{
				// Every other stiffener is taken with fixed ends, spanning the web spacing.
				endConstraint = RuleInterfaces.HSLC.EnumStiffenerEndSupport.FixedEnds;
				l_stf = prStiffener.WebSpacing;
			};
			return true;
		}
		/// <summary>
		/// Reads the actual gross section modulus for yielding and computes the web area A_act as
		/// height times web thickness scaled by 0.01. For example, Height 300 and WebThickness 10
		/// give 30. A_act goes to the slamming models and is replaced by what each buckling call
		/// leaves in it.
		/// </summary>
		public static bool Effective_section_modulus___Z_act___and_web_thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double Z_act, ref double A_act, IRuleService Service = null)
		{
			Z_act = prStiffener.ActualGrossSectionModulusYielding;
			A_act = 0.01*prStiffener.Height*prStiffener.WebThickness;
			return true;
		}
		/// <summary>
		/// Finds the compartments on the two sides of the stiffener and their HSLC data, then asks
		/// the rules whether pressure acts from one side only.
		/// </summary>
		public static bool Get_Compartmentsf9899d5e_dd23_4fbf_8c4c_2135fe3de394(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref bool pressureFromOneSideOnly, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, IRuleService Service = null)
		{
			curCompartment = prStiffener.GetCurrentCsisCompartment();
			curCompData = shipHM.Compartments.GetHSLCCompartmentDataFromCsisComp(curCompartment);
			// An unmapped current compartment keeps its data object, but that object's Type is set
			// to NONE.
			if (prStiffener.IsCurrentCompartmentUnMapped())
			{
				curCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.NONE;
			};
			adjCompartment = prStiffener.GetAdjacentCsisCompartment();
			adjCompData = shipHM.Compartments.GetHSLCCompartmentDataFromCsisComp(adjCompartment);
			// For a NEO run on a symmetric section, a centre-line stiffener whose two sides
			// resolve to the same compartment takes the mirrored compartment's data as its
			// adjacent side, so both sides are not read from one data object.
			if (prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric && prStiffener.IsOnCentreLineStrucure && (curCompartment == adjCompartment))
			{
				adjCompData = shipHM.Compartments.GetHSLCMirroredCompartmentDataFromCsisComp(adjCompartment);
			};
			// The unmapped test runs after the mirror swap, so mirrored adjacent data can still
			// end with Type NONE.
			if (prStiffener.IsAdjacentCompartmentUnMapped())
			{
				adjCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.NONE;
			};
			// The one-side result is computed from both data objects after any NONE marking. It is
			// passed on only to the sloshing model.
			Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
			return true;
		}
		/// <summary>
		/// Looks up each compartment's load in the current loading condition from the data found by
		/// Get_Compartments, so it has to run after that step.
		/// </summary>
		public static bool Get_Compartment_Loads8082bd1e_4b80_47cc_997c_331662b5b6ca(ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, IRuleService Service = null)
		{
			curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
			adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
			return true;
		}
		/// <summary>
		/// Runs the sloshing pressure model for the current compartment only; no adjacent
		/// compartment data is passed. The values it leaves in p_tot, the accelerations, the
		/// reference point, the display string and the set name are what the following yielding
		/// call receives.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_SloshingPressureTaskModele1e5e21d_f79b_4315_aa19_785e646b2282(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOn, IRuleService Service = null)
		{
			// The callee takes its arguments in its own order, starting with the metre position.
			// Any change to either signature has to keep this mapping by name.
			CHSLCPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref curCompData, ref curCompLoad, ref prLocalScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, ref shipHM, Service);
			return true;
		}
		/// <summary>
		/// Forwards the stiffener, the spans, the section modulus, the hull-girder values Msw,
		/// Mw_LC, I_y and z_N, and the current pressure locals to the yielding-requirement model.
		/// The wrappers ending in 5dda2f32 and adbff220 have the same body.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curCompData, ref adjCompData, Service);
			return true;
		}
		/// <summary>
		/// Bottom-slamming check. Like the pitch and bow wrappers, it passes l_bdg before l_shr and
		/// ends with isAluminium, isWelded and A_act.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BottomSlammingStiffener(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			CHSLCPrescriptive_BottomSlammingStiffener.RunLinkCompiled(ref shipHM, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref Z_act, ref prCrossSection, ref prLocalScantling, ref isAluminium, ref isWelded, ref A_act, Service);
			return true;
		}
		/// <summary>
		/// Pitch-slamming check with the same arguments as bottom slamming. For this scenario,
		/// RunLinkCompiled also runs the general design-load-set block afterwards.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_PitchSlammingStiffener(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			CHSLCPrescriptive_PitchSlammingStiffener.RunLinkCompiled(ref shipHM, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref Z_act, ref prCrossSection, ref prLocalScantling, ref isAluminium, ref isWelded, ref A_act, Service);
			return true;
		}
		/// <summary>
		/// Wet-deck slamming passes l_shr before l_bdg and ends with isWelded, A_act and
		/// isAluminium. This order differs from the other slamming wrappers, so its arguments must
		/// be matched by name.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_WetDeckSlammingStiffener(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			CHSLCPrescriptive_WetDeckSlammingStiffener.RunLinkCompiled(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prStiffener, ref curCompData, ref adjCompData, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref prLocalScantling, ref isWelded, ref A_act, ref isAluminium, Service);
			return true;
		}
		/// <summary>
		/// Bow and forebody side-impact check, taking the same arguments in the same order as
		/// bottom slamming.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BowAndForebodySideImpactStiffener(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			CHSLCPrescriptive_BowAndForebodySideImpactStiffener.RunLinkCompiled(ref shipHM, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref Z_act, ref prCrossSection, ref prLocalScantling, ref isAluminium, ref isWelded, ref A_act, Service);
			return true;
		}
		/// <summary>
		/// Clears the flag that records whether the stiffener holds any buckling result. Only
		/// Update_isBucklingCheckDone sets it afterwards.
		/// </summary>
		public static bool Initialize_buckling_check(ref bool isBucklingCheckDone, IRuleService Service = null)
		{
			isBucklingCheckDone = false;
			return true;
		}
		/// <summary>
		/// Fills the superstructure inputs of this stiffener's HSRDesignLoads. The tier number
		/// comes from the cross-section at the LCP height and is copied to TierFront. AlphaTier is
		/// replaced only when the run comes from the rule calculator and the stiffener has an
		/// alpha. Otherwise the 90 set by the Variables step stays.
		/// </summary>
		public static bool Get_superstructure_databf07b8d9_b0a5_4cd1_81dc_6be32e098a39(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref int TierFront, ref double AlphaTier, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, IRuleService Service = null)
		{
			// SuperstructureTier receives Z in millimetres, whereas the deckhouse breadth call
			// below receives it divided by 1000.
			HSRDesignLoads.TierNo = prStiffener.prPanel.prCrossSection.SuperstructureTier(prStiffener.LCP.Position.Z);
			TierFront = HSRDesignLoads.TierNo;
			if (prCrossSection.IsRunningFromRuleCalculator && prStiffener.IsAlphaGiven)
			{
				AlphaTier = prStiffener.AlphaTier;
			};
			// At tier 0, b1 keeps the value copied from HSRDesignLoads_in. From tier 1 upward, b1
			// becomes the deckhouse breadth at the LCP height; for example, Z = 12000 is passed as
			// 12.
			if (HSRDesignLoads.TierNo>0)
			{
				HSRDesignLoads.b1 = prStiffener.prPanel.prCrossSection.GetDeckhouseBreadthAt((prStiffener.LCP.Position.Z/1000));
			};
			// The code is set after TierNo and b1 are written, so the rules receive this
			// stiffener's values for both.
			Rules.SetSuperstructureAndDeckHouseCode(prStiffener, HSRDesignLoads);
			return true;
		}
		/// <summary>
		/// Copies the stiffener's LCP, its level-1 and level-2 position codes, and its Y and Z in
		/// millimetres into locals taken by the design-load-set model.
		/// </summary>
		public static bool Get_position(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double YPositionInmm, ref double ZPositionInmm, IRuleService Service = null)
		{
			prLCP = prStiffener.LCP;
			level1Pos = prStiffener.Level1Position;
			level2Pos = prStiffener.Level2Position;
			YPositionInmm = prStiffener.LCP.Position.Y;
			ZPositionInmm = prStiffener.LCP.Position.Z;
			return true;
		}
		/// <summary>
		/// Asks the stiffener for its attached plate panels. The next step checks each reference
		/// for null before using it.
		/// </summary>
		public static bool Get_attached_platingab4be600_d5c4_459e_9c02_db45a48b73b8(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, IRuleService Service = null)
		{
			prStiffener.GetAttachedEPPs(ref prEPP1, ref prEPP2);
			return true;
		}
		/// <summary>
		/// Builds the gross and effective net plate-thickness lists from the attached panels. Two
		/// longitudinal panels give one averaged value per list; for example, minimum gross
		/// thicknesses 10 and 12 give 11. If either of two panels is not longitudinal, all
		/// thicknesses of the first panel are followed by all of the second. A single panel gives
		/// its minimum when longitudinal and its full list otherwise; with no panel, both lists
		/// stay empty.
		/// </summary>
		public static bool Initialize_Plate_thickness_array(ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, IRuleService Service = null)
		{
			// New lists are created on each call, so thicknesses are never appended to lists left
			// from an earlier stiffener.
			plateThicknessArray = new ListDouble();
			plateThicknessEffectiveArray = new ListDouble();
			if ((prEPP1!=null) && (prEPP2!=null))
			{
				if ((prEPP1.LongSideDirection==GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal) && (prEPP2.LongSideDirection==GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal))
				{
					plateThicknessArray.Add((prEPP1.MinGrossThickness + prEPP2.MinGrossThickness)/2);
					plateThicknessEffectiveArray.Add((prEPP1.MinNetThicknessEffective + prEPP2.MinNetThicknessEffective)/2);
				}
				else
				{
					plateThicknessArray.AddRange(prEPP1.GrossThicknesses);
					plateThicknessArray.AddRange(prEPP2.GrossThicknesses);
					plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
					plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
				};
			}
			else if (prEPP1!=null)
			{
				if (prEPP1.LongSideDirection==GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal)
				{
					plateThicknessArray.Add(prEPP1.MinGrossThickness);
					plateThicknessEffectiveArray.Add(prEPP1.MinNetThicknessEffective);
				}
				else
				{
					plateThicknessArray.AddRange(prEPP1.GrossThicknesses);
					plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
				}
			}
			else if (prEPP2!=null)
			{
				if (prEPP2.LongSideDirection==GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal)
				{
					plateThicknessArray.Add(prEPP2.MinGrossThickness);
					plateThicknessEffectiveArray.Add(prEPP2.MinNetThicknessEffective);
				}
				else
				{
					plateThicknessArray.AddRange(prEPP2.GrossThicknesses);
					plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
				}
			};
			return true;
		}
		/// <summary>
		/// Collects the position and property values passed to the design-load-set model. h0 is
		/// always 0 here. isStiffener is set to true, although RunLinkCompiled declares it false.
		/// </summary>
		public static bool Initialize_design_load_set_variables(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double h0, ref bool isWatertight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double slope, ref double bendingEfficiency, IRuleService Service = null)
		{
			h0 = 0;
			level1Pos = prStiffener.Level1Position;
			level2Pos = prStiffener.Level2Position;
			isWatertight = prStiffener.IsWatertight;
			isCollisionBulkhead = prStiffener.IsCollisionBulkhead;
			isStiffener = true;
			slope = prStiffener.Stiffener.Slope;
			bendingEfficiency = prStiffener.AttacedPlating.BendingEfficiency;
			return true;
		}
		/// <summary>
		/// Runs the design-load-set model for plates and stiffeners with the stiffener's position,
		/// compartments, loads, cross-section dimensions and superstructure data. The sets come
		/// back in designLoadSets, and p_sea_deck is passed by ref alongside them.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffenersf03169ba_b5e7_4db5_8ba9_28fe98bccc92(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double p_sea_deck, ref int TierFront, ref double AlphaTier, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double YPositionInmm, ref double ZPositionInmm, ref double h0, ref bool isWatertight, ref bool isStiffener, ref double bendingEfficiency, ref RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, IRuleService Service = null)
		{
			CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref shipHM, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref level1Pos, ref level2Pos, ref isWatertight, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref bendingEfficiency, ref prCSDimensions, ref XPositionInmm, ref h0, ref HSRDesignLoads, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref TierFront, ref p_sea_deck, ref AlphaTier, Service);
			return true;
		}
		/// <summary>
		/// Copies one design load set into the shared pressure locals: total pressure, load-type
		/// text, draught, set name, reference point and the three accelerations. The buckling and
		/// yielding calls in the same pass receive these values, so this step runs first in each
		/// pass.
		/// </summary>
		public static bool Set_variables5da17d6e_4994_45b9_9977_e912a0831802(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.HSLC.DesignLoadSet curDesignLoadSet, IRuleService Service = null)
		{
			p_tot = curDesignLoadSet.p_tot;
			p_displayString = curDesignLoadSet.LoadType;
			draught = curDesignLoadSet.Draught;
			designLoadSet = curDesignLoadSet.Name;
			x_0 = curDesignLoadSet.x_0;
			y_0 = curDesignLoadSet.y_0;
			z_0 = curDesignLoadSet.z_0;
			a_x = curDesignLoadSet.a_x;
			a_y = curDesignLoadSet.a_y;
			a_z = curDesignLoadSet.a_z;
			return true;
		}
		/// <summary>
		/// Forwards to the stiffener buckling model with the current set name and both attached
		/// panels. Mw and A are passed by ref and may come back changed. The wrappers ending in
		/// 16cda440 and 0e507161 use this parameter order, while the one ending in eaaf9ae5 lists A
		/// before Mw.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BucklingForStiffenersTaskModel(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double Mw, ref double A, IRuleService Service = null)
		{
			CHSLCPrescriptive_BucklingForStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prStiffener, ref prEPP1, ref prEPP2, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, ref A, Service);
			return true;
		}
		public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel5dda2f32_1031_42e8_861e_45660e790725(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curCompData, ref adjCompData, Service);
			return true;
		}
		/// <summary>
		/// Zeroes the pressure locals and empties the set name, so the buckling call that follows
		/// receives zero pressure and no set name.
		/// </summary>
		public static bool Set_variables47a53c0c_d92d_46cd_aa4b_a28489fa3fd1(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, IRuleService Service = null)
		{
			p_tot = 0;
			p_displayString = "";
			designLoadSet = "";
			x_0 = 0;
			y_0 = 0;
			z_0 = 0;
			a_x = 0;
			a_y = 0;
			a_z = 0;
			return true;
		}
		public static bool Call_CHSLCPrescriptive_BucklingForStiffenersTaskModel16cda440_7859_4575_b373_a1abe3febae2(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double Mw, ref double A, IRuleService Service = null)
		{
			CHSLCPrescriptive_BucklingForStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prStiffener, ref prEPP1, ref prEPP2, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, ref A, Service);
			return true;
		}
		/// <summary>
		/// Prepares the deck-pressure pass. It zeroes p_tot and p_position, takes the LCP height in
		/// metres, creates an empty HSRDesignLoads object for the deck model, and marks the
		/// location external when either side's compartment is external. For example, an internal
		/// current compartment next to an external adjacent one counts as external.
		/// </summary>
		public static bool Deck_Loads4e6055b6_a264_43d2_abe0_3a60051e2caf(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double p_tot, ref double p_position, ref double z, ref bool isExternal, ref RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, IRuleService Service = null)
		{
			p_tot = 0;
			p_position = 0;
			z = prStiffener.LCP.Position.Z/1000;
			isExternal = curCompData.IsExternal || adjCompData.IsExternal;
			locHSRDesignLoads = new RuleInterfaces.HSLC.HSRDesignLoadsType();
			return true;
		}
		/// <summary>
		/// Runs the deck-pressure model for the current compartment. Its results arrive in
		/// p_tot_loc and p_position_loc, which RunLinkCompiled copies back into p_tot and
		/// p_position. p_displayString and designLoadSet are also passed by ref and may be
		/// overwritten.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_PressureForDeck72f876c2_050f_4d30_ad06_5245343c08d5(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref double p_sea_deck, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isExternal, ref RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, ref double p_position_loc, ref double p_tot_loc, IRuleService Service = null)
		{
			CHSLCPrescriptive_PressureForDeck.RunLinkCompiled(ref XPositionInmm, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref loadScenario, ref curCompLoad, ref locHSRDesignLoads, ref shipHM, ref p_sea_deck, ref curCompData, Service);
			return true;
		}
		public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModeladbff220_9807_4ba4_be13_8d43738a6a5d(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curCompData, ref adjCompData, Service);
			return true;
		}
		public static bool Call_CHSLCPrescriptive_BucklingForStiffenersTaskModel0e507161_efe8_46e3_8b2e_23a88162fac9(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double Mw, ref double A, IRuleService Service = null)
		{
			CHSLCPrescriptive_BucklingForStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prStiffener, ref prEPP1, ref prEPP2, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, ref A, Service);
			return true;
		}
		/// <summary>
		/// Wheel-loading check; this is the only rule model here that receives the span l_stf from
		/// End_constraint_and_span.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_WheelLoadingForStiffenersTaskModel(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double l_stf, ref double l_bdg, IRuleService Service = null)
		{
			CHSLCPrescriptive_WheelLoadingForStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref prStiffener, ref prCrossSection, ref l_bdg, ref l_stf, ref isAluminium, ref isWelded, Service);
			return true;
		}
		/// <summary>
		/// Sets isBucklingCheckDone once the stiffener holds at least one buckling result. A flag
		/// that is already true is left unchanged, and an empty result list keeps it false.
		/// </summary>
		public static bool Update_isBucklingCheckDone(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isBucklingCheckDone, IRuleService Service = null)
		{
			if (!isBucklingCheckDone)
			{
				isBucklingCheckDone = prStiffener.BucklingResults.Count>0;
			};
			return true;
		}
		/// <summary>
		/// Zeroes the total pressure before the fallback buckling run.
		/// </summary>
		public static bool P___0(ref double p_tot, IRuleService Service = null)
		{
			p_tot = 0;
			return true;
		}
		/// <summary>
		/// Sets the set name to a single space, rather than the empty string written by the other
		/// reset steps.
		/// </summary>
		public static bool No_valid_Design_Load_Set(ref string designLoadSet, IRuleService Service = null)
		{
			designLoadSet = " ";
			return true;
		}
		/// <summary>
		/// Calls the same buckling model as the other wrappers, but this signature lists A before
		/// Mw. The call in RunLinkCompiled passes its A copy first to match, and the body still
		/// hands Mw before A to the model.
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BucklingForStiffenersTaskModeleaaf9ae5_bcf8_4103_b766_0d32a23dd21d(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double A, ref double Mw, IRuleService Service = null)
		{
			CHSLCPrescriptive_BucklingForStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prStiffener, ref prEPP1, ref prEPP2, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, ref A, Service);
			return true;
		}
		/// <summary>
		/// Entry point that runs every check for each stiffener of prCrossSection. Msw, Mw_LC, I_y
		/// and z_N are the hull-girder inputs shared by all stiffeners. yieldingCalcApplicable
		/// switches the yielding calls of the general block and wheel loading on or off; the
		/// yielding call after sloshing does not test it. Always returns true.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_in, ref int StiffenerRowId, ref bool yieldingCalcApplicable, ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double Qsw, ref double Qw_LC, ref double I_y, ref double z_N, IRuleService Service = null)
		{
			// A missing Service is replaced by GlobalService, and that same Service is handed to
			// every step and model.
			if(Service == null)
				Service = GlobalService;
			{
				int i;
				// The stiffener count is read once, and stiffeners are handled in list order. They
				// are independent except for the ref parameters, such as prCSDimensions and Mw_LC,
				// that carry values on to the next stiffener.
				int count = prCrossSection.AllPrStiffeners.Count;
				for (i=0; i<count; i++)
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
					prStiffener = prCrossSection.AllPrStiffeners[i];
					// All per-stiffener state is declared inside the loop, so nothing computed for
					// one stiffener reaches the next through these locals.
					bool isAluminium = false;
					bool isWelded = false;
					RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads = null;
					ListDouble plateThicknessArray = null;
					ListDouble plateThicknessEffectiveArray = null;
					double Z_act = 0;
					GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData = null;
					GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData = null;
					GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad = null;
					GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad = null;
					double a_x = 0;
					double a_y = 0;
					double a_z = 0;
					double x_0 = 0;
					double y_0 = 0;
					double z_0 = 0;
					double p_tot_cur = 0;
					double p_tot_adj = 0;
					double p_tot = 0;
					double p_sea_deck = 0;
					string p_displayString = "";
					string designLoadSet = "";
					bool pressureFromOneSideOnly = false;
					RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOnStiffenerSide = RuleInterfaces.HSLC.EnumPressureActingOn.none;
					RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOnPlateSide = RuleInterfaces.HSLC.EnumPressureActingOn.none;
					double draught = 0;
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
					RuleInterfaces.HSLC.EnumStiffenerEndSupport endConstraint = RuleInterfaces.HSLC.EnumStiffenerEndSupport.None;
					double l_stf = 0;
					double l_eff = 0;
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 = null;
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 = null;
					int TierFront = 0;
					double AlphaTier = 0;
					double p_position_cur = 0;
					double p_position_adj = 0;
					double p_position = 0;
					double XPositionInm = 0;
					RuleInterfaces.HSLC.ListDesignLoadSet designLoadSetList = null;
					RuleInterfaces.HSLC.ListDesignLoadSet designLoadSetsFwd = null;
					RuleInterfaces.HSLC.ListDesignLoadSet designLoadSetsAft = null;
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = null;
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling = null;
					bool RuleCalc = false;

					// Runs first because it sets the defaults and the panel, scantling and
					// metre-position values that later steps use.
					Variables6d7369ff_d10c_4947_91e4_1d4f3621a50c(ref shipHM, ref XPositionInmm, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref HSRDesignLoads, ref plateThicknessArray, ref plateThicknessEffectiveArray, ref Z_act, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref p_sea_deck, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOnStiffenerSide, ref pressureActingOnPlateSide, ref draught, ref prTrvStiffener, ref endConstraint, ref l_stf, ref l_eff, ref prEPP1, ref prEPP2, ref TierFront, ref AlphaTier, ref p_position_cur, ref p_position_adj, ref p_position, ref XPositionInm, ref designLoadSetList, ref designLoadSetsFwd, ref designLoadSetsAft, ref prPanel, ref prLocalScantling, ref RuleCalc, Service);
					Initialize_CS_Dimensions23d1cdb2_1ff7_44db_a8cb_1f255e6a01fe(ref prCSDimensions, ref prCrossSection, ref prStiffener, Service);
					// Creates this stiffener's HSRDesignLoads before the superstructure step
					// writes into it. If that step ran first, it would dereference the null left
					// by the Variables step.
					Initialize_local_rule_interface_objects(ref HSRDesignLoads_in, ref prStiffener, ref HSRDesignLoads, Service);
					Update_co_ordinates_at_side_of_exposed_deckb7195a02_fe49_4cf9_b336_92c3d7695a4e(Service);
					double l_bdg = 0;
					double l_shr = 0;
					// Spans are fetched for every stiffener, including those skipped by the height
					// test that follows.
					Get_spans(ref prCrossSection, ref prStiffener, ref l_bdg, ref l_shr, Service);
					// A stiffener with a height below 0.1 gets no rule-model call at all. For
					// example, 0.05 is skipped, while 0.1 itself is checked.
					if (!(prStiffener.Height<0.1))
					{
						double A_act = 0;
						GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
						GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
						// End support, section values, compartments and compartment loads are set
						// in this order, because the load lookup needs the compartment data found
						// just before it.
						End_constraint_and_span(ref prStiffener, ref prTrvStiffener, ref endConstraint, ref l_stf, ref prPanel, Service);
						Effective_section_modulus___Z_act___and_web_thickness(ref prStiffener, ref Z_act, ref A_act, Service);
						Get_Compartmentsf9899d5e_dd23_4fbf_8c4c_2135fe3de394(ref shipHM, ref prCrossSection, ref prStiffener, ref curCompData, ref adjCompData, ref pressureFromOneSideOnly, ref curCompartment, ref adjCompartment, Service);
						Get_Compartment_Loads8082bd1e_4b80_47cc_997c_331662b5b6ca(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
						// Each of the five scenario tests compares the same loadScenario value
						// with a different scenario, so at most one of these branches runs.
						if (loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Sloshing)
						{
							// The stiffener-side value goes through a temporary because the
							// sloshing model takes it by ref; whatever comes back is copied into
							// pressureActingOnStiffenerSide.
							RuleInterfaces.HSLC.EnumPressureActingOn unusedPressureActingOnStiffenerSide = RuleInterfaces.HSLC.EnumPressureActingOn.none;
							unusedPressureActingOnStiffenerSide = pressureActingOnStiffenerSide;
							Call_CHSLCPrescriptive_SloshingPressureTaskModele1e5e21d_f79b_4315_aa19_785e646b2282(ref shipHM, ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref curCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref XPositionInm, ref prLocalScantling, ref unusedPressureActingOnStiffenerSide, Service);
							pressureActingOnStiffenerSide = unusedPressureActingOnStiffenerSide;
							// Yielding after sloshing runs even when yieldingCalcApplicable is
							// false, unlike the yielding calls in the general block.
							Call_CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref l_bdg, ref l_shr, Service);
						};
						if (loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.BottomSlamming)
						{
							Call_CHSLCPrescriptive_BottomSlammingStiffener(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref prLocalScantling, ref l_bdg, ref l_shr, ref A_act, Service);
						};
						if (loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.PitchSlamming)
						{
							Call_CHSLCPrescriptive_PitchSlammingStiffener(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref prLocalScantling, ref l_bdg, ref l_shr, ref A_act, Service);
						};
						if (loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.WetDeckSlamming)
						{
							Call_CHSLCPrescriptive_WetDeckSlammingStiffener(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref prLocalScantling, ref l_bdg, ref l_shr, ref A_act, Service);
						};
						if (loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.BowAndForebodySlamming)
						{
							Call_CHSLCPrescriptive_BowAndForebodySideImpactStiffener(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref prLocalScantling, ref l_bdg, ref l_shr, ref A_act, Service);
						};
						// The general block runs when the scenario is none of the five above and
						// the load case is not BOW_FLARE, or whenever the scenario is
						// PitchSlamming. For example, PitchSlamming under BOW_FLARE runs it
						// because the final test is true. Sloshing never runs it, and any other
						// scenario under BOW_FLARE does not.
						if (!(((loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Sloshing) || ((loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.BottomSlamming) || ((loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.PitchSlamming) || ((loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.WetDeckSlamming) || ((loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.BowAndForebodySlamming) || (loadCase==GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum.BOW_FLARE)))))) || (loadScenario==GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.PitchSlamming)))
						{
							// The locals of the general block are fresh for each stiffener, and
							// isBucklingCheckDone starts false.
							bool isBucklingCheckDone = false;
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
							GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Level1_XXX;
							GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Level2_XXX;
							double YPositionInmm = 0;
							double ZPositionInmm = 0;
							double h0 = 0;
							bool isWatertight = false;
							bool isCollisionBulkhead = false;
							bool isStiffener = false;
							double slope = 0;
							double bendingEfficiency = 0;
							Initialize_buckling_check(ref isBucklingCheckDone, Service);
							// Superstructure data, position, attached plating and thickness lists
							// are gathered before the design-load-set model runs.
							Get_superstructure_databf07b8d9_b0a5_4cd1_81dc_6be32e098a39(ref prCrossSection, ref prStiffener, ref HSRDesignLoads, ref TierFront, ref AlphaTier, ref prPanel, Service);
							Get_position(ref prStiffener, ref prLCP, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, Service);
							Get_attached_platingab4be600_d5c4_459e_9c02_db45a48b73b8(ref prStiffener, ref prEPP1, ref prEPP2, Service);
							Initialize_Plate_thickness_array(ref plateThicknessArray, ref plateThicknessEffectiveArray, ref prEPP1, ref prEPP2, Service);
							Initialize_design_load_set_variables(ref prStiffener, ref level1Pos, ref level2Pos, ref h0, ref isWatertight, ref isCollisionBulkhead, ref isStiffener, ref slope, ref bendingEfficiency, Service);
							int j;
							int count1;
							// The model fills designLoadSetList, which the Variables step created
							// empty for this stiffener.
							Call_CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffenersf03169ba_b5e7_4db5_8ba9_28fe98bccc92(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref prCSDimensions, ref prCrossSection, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref p_sea_deck, ref TierFront, ref AlphaTier, ref prLocalScantling, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, ref h0, ref isWatertight, ref isStiffener, ref bendingEfficiency, ref designLoadSetList, Service);
							// The set count is fixed when the loop starts. Each pass loads one set
							// into the pressure locals, runs buckling for it and, if
							// yieldingCalcApplicable is set, runs yielding with the same values.
							// Two sets therefore give two buckling runs.
							for (j=0, count1=designLoadSetList.Count; j<count1; j++)
							{
								RuleInterfaces.HSLC.DesignLoadSet curDesignLoadSet = null;
								curDesignLoadSet = designLoadSetList[j];
								Set_variables5da17d6e_4994_45b9_9977_e912a0831802(ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref curDesignLoadSet, Service);
								// Mw_LC and A_act pass through temporaries because the buckling
								// model takes them by ref. Whatever it leaves there is written
								// back, so Mw_LC, a ref parameter of this method, can change for
								// later sets and later stiffeners.
								double unusedMw_LC = 0;
								double unusedA = 0;
								unusedMw_LC = Mw_LC;
								unusedA = A_act;
								Call_CHSLCPrescriptive_BucklingForStiffenersTaskModel(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref prStiffener, ref isAluminium, ref designLoadSet, ref prEPP1, ref prEPP2, ref unusedMw_LC, ref unusedA, Service);
								Mw_LC = unusedMw_LC;
								A_act = unusedA;
								// Yielding for a set receives the pressure locals just loaded from
								// that set.
								if (yieldingCalcApplicable)
								{
									Call_CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel5dda2f32_1031_42e8_861e_45660e790725(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref l_bdg, ref l_shr, Service);
								};
							};
							// When the model returns no sets, buckling still runs once with zeroed
							// pressure values and an empty set name.
							if (designLoadSetList.Count<=0)
							{
								Set_variables47a53c0c_d92d_46cd_aa4b_a28489fa3fd1(ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, Service);
								double unusedMw_LC = 0;
								double unusedMw = 0;
								unusedMw_LC = Mw_LC;
								// unusedMw carries A_act into the model's A argument and back into
								// A_act afterwards.
								unusedMw = A_act;
								Call_CHSLCPrescriptive_BucklingForStiffenersTaskModel16cda440_7859_4575_b373_a1abe3febae2(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref prStiffener, ref isAluminium, ref designLoadSet, ref prEPP1, ref prEPP2, ref unusedMw_LC, ref unusedMw, Service);
								Mw_LC = unusedMw_LC;
								A_act = unusedMw;
							};
							double z = 0;
							bool isExternal = false;
							RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads = null;
							// After the set loop, p_tot and p_position are zeroed for the deck
							// pass. The accelerations and reference point keep the last set's
							// values, or zeros when there were no sets, and are passed to the
							// yielding call after the deck pressure.
							Deck_Loads4e6055b6_a264_43d2_abe0_3a60051e2caf(ref prStiffener, ref curCompData, ref adjCompData, ref p_tot, ref p_position, ref z, ref isExternal, ref locHSRDesignLoads, Service);
							double unusedP_tot_loc = 0;
							double unusedP_position_loc = 0;
							// The deck model writes its pressure and position into temporaries,
							// which are copied back into p_tot and p_position after the call.
							unusedP_tot_loc = p_tot;
							unusedP_position_loc = p_position;
							Call_CHSLCPrescriptive_PressureForDeck72f876c2_050f_4d30_ad06_5245343c08d5(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadScenario, ref curCompData, ref curCompLoad, ref p_sea_deck, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref level1Pos, ref level2Pos, ref isExternal, ref locHSRDesignLoads, ref unusedP_position_loc, ref unusedP_tot_loc, Service);
							p_tot = unusedP_tot_loc;
							p_position = unusedP_position_loc;
							// Yielding with the deck pressure is gated by yieldingCalcApplicable,
							// like the per-set calls.
							if (yieldingCalcApplicable)
							{
								Call_CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModeladbff220_9807_4ba4_be13_8d43738a6a5d(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref l_bdg, ref l_shr, Service);
							};
							double unusedMw_LC3 = 0;
							double unusedMw3 = 0;
							unusedMw_LC3 = Mw_LC;
							unusedMw3 = A_act;
							// Another buckling run follows the deck pass, using designLoadSet and
							// Mw_LC as they stand after it.
							Call_CHSLCPrescriptive_BucklingForStiffenersTaskModel0e507161_efe8_46e3_8b2e_23a88162fac9(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref prStiffener, ref isAluminium, ref designLoadSet, ref prEPP1, ref prEPP2, ref unusedMw_LC3, ref unusedMw3, Service);
							Mw_LC = unusedMw_LC3;
							A_act = unusedMw3;
							// Wheel loading shares the yieldingCalcApplicable switch and uses the
							// l_stf span.
							if (yieldingCalcApplicable)
							{
								Call_CHSLCPrescriptive_WheelLoadingForStiffenersTaskModel(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref l_stf, ref l_bdg, Service);
							};
							// Checks the stiffener's buckling results after all runs of this
							// block. The flag was cleared by Initialize_buckling_check, so it
							// turns true only when the result list is not empty.
							Update_isBucklingCheckDone(ref prStiffener, ref isBucklingCheckDone, Service);
							// When there are still no buckling results, a last buckling run is
							// made with zero pressure and the single-space set name.
							if (!isBucklingCheckDone)
							{
								P___0(ref p_tot, Service);
								No_valid_Design_Load_Set(ref designLoadSet, Service);
								double unusedMw_LC6 = 0;
								double unusedA6 = 0;
								unusedMw_LC6 = Mw_LC;
								unusedA6 = A_act;
								// The arguments follow this wrapper's A-then-Mw order, so unusedA6
								// is passed before unusedMw_LC6.
								Call_CHSLCPrescriptive_BucklingForStiffenersTaskModeleaaf9ae5_bcf8_4103_b766_0d32a23dd21d(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref prStiffener, ref isAluminium, ref designLoadSet, ref prEPP1, ref prEPP2, ref unusedA6, ref unusedMw_LC6, Service);
								Mw_LC = unusedMw_LC6;
								A_act = unusedA6;
							};
						};
					};
				};
			};
			// Returns true after the last stiffener, and also when the cross-section has no
			// stiffeners and the loop never runs.
			return true;
		}
	}
}
