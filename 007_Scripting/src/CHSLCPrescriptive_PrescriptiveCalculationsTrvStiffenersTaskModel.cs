/*
 * Runs the prescriptive strength checks for every transverse stiffener of one cross-section under
 * a single loading condition, load case and load scenario. RunLinkCompiled walks the stiffeners
 * and calls the step methods in a fixed order, passing its locals by ref so that each step's
 * outputs feed the later ones. Sloshing, bottom, pitch and wet-deck slamming, and the COL_HALFSN
 * scenario each run one matching sub-task. Any other scenario, unless the case is ANCHORING,
 * builds design load sets for each load calculation point, merges them into one pressure per set,
 * and runs buckling and yielding for each set, then deck pressure, wheel loading and a fallback
 * buckling run. HSRDesignLoads, prCSDimensions and Mw_LC belong to the caller and are updated in
 * place across stiffeners, and each stiffener's LCP is switched temporarily and then restored.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using Allegro;
using RuleInterfaces;
using RuleInterfaces.HSLC;
using GALDALOR.ShipRules.RuleServices;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
	/// <summary>
	/// Holds only static step methods that RunLinkCompiled chains together, plus the entry point
	/// itself. Each step returns true, and RunLinkCompiled ignores those results, so steps pass
	/// data only through their ref parameters.
	/// </summary>
	public class CHSLCPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Gives the class's rule formulas (spans, one-sided pressure, combined stiffener pressure,
		/// superstructure codes) a single access point by returning AllRuleBases.Instance on every
		/// read.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		/// <summary>
		/// Output Variable Setter
		/// </summary>
		public static bool Variables106d0478_dc72_422b_a485_e80e4a497eb0(ref Ship shipHM, ref double XPositionInmm, ref HSRDesignLoadsType HSRDesignLoads, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref HSLCCompartmentLoad curCompLoad, ref HSLCCompartmentLoad adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref double p_sea_deck, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref EnumPressureActingOn pressureActingOnStiffenerSide, ref EnumPressureActingOn pressureActingOnPlateSide, ref double draught, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref PrLCP origLCP, ref int tmp, ref int TierFront, ref double AlphaTier, ref double p_position_cur, ref double p_position_adj, ref double p_position, ref double XPositionInm, ref ListDesignLoadSet designLoadSets, ref int numDesignLoadSets, ref bool first, ref PrPanel prPanel, ref PrLocalScantling prLocalScantling, ref bool RuleCalc, IRuleService Service = null)
		{
			// Resets the per-stiffener working state at the start of each pass, deriving a few
			// starting values from the stiffener and the ship, so that results from the previous
			// stiffener do not carry over.
			isAluminium = false;
			
			// The material flag comes from the stiffener's material library and is later passed to
			// every slamming, buckling, yielding and wheel-loading sub-task.
			isAluminium = prTrvStiffener.MaterialLib.IsAluminium;
			
			isWelded = true;
			
			Z_act = 0.0;
			
			curCompData = null;
			
			adjCompData = null;
			
			curCompLoad = null;
			
			adjCompLoad = null;
			
			a_x = 0.0;
			
			a_y = 0.0;
			
			a_z = 0.0;
			
			x_0 = 0.0;
			
			y_0 = 0.0;
			
			z_0 = 0.0;
			
			p_tot_cur = 0.0;
			
			p_tot_adj = 0.0;
			
			p_tot = 0.0;
			
			p_sea_deck = 0.0;
			
			p_displayString = "";
			
			designLoadSet = "";
			
			pressureFromOneSideOnly = false;
			
			// Sets the default pressure sides, with the stiffener side on unit space 1 and the
			// plate side on unit space 2. Only the stiffener-side value is handed to the sloshing
			// sub-task, which may change it.
			pressureActingOnStiffenerSide = EnumPressureActingOn.pInternalAtUnitSpace1;
			
			pressureActingOnPlateSide = EnumPressureActingOn.pInternalAtUnitSpace2;
			
			// The draught starts as the ship's main-dimension T. Set_variables45ee0198 later
			// replaces it with the draught of each design load set.
			draught = shipHM.MainDimensions.T;
			
			// This end support is a starting value only. End_constraint_and_span replaces it for
			// every stiffener whose height is at least 0.1.
			endConstraint = EnumStiffenerEndSupport.BUCLINGSTIFFENER_G;
			
			l_stf = 0.0;
			
			l_eff = 0.0;
			
			origLCP = null;
			
			tmp = 0;
			
			TierFront = 0;
			
			// AlphaTier starts at 90.0 here, although RunLinkCompiled declares it as 0.0.
			// Get_superstructure_data overwrites it only when running from the rule calculator and
			// the stiffener has an alpha given.
			AlphaTier = 90.0;
			
			p_position_cur = 0.0;
			
			p_position_adj = 0.0;
			
			p_position = 0.0;
			
			// Converts the longitudinal position from millimetres to metres; for example, 45000 mm
			// becomes 45.0. The sloshing sub-task receives this metre value, while the other
			// sub-tasks receive XPositionInmm.
			XPositionInm = XPositionInmm / 1000;
			
			// A new list for each stiffener is required, because Calculate_design_pressures finds
			// entries by index arithmetic and leftover sets from an earlier stiffener would shift
			// every index.
			designLoadSets = new ListDesignLoadSet();
			
			numDesignLoadSets = 0;
			
			// Arms First_ so that it records the number of design load sets produced by the first
			// LCP only.
			first = true;
			
			// The panel and the local-scantling view both refer to the stiffener being processed.
			// prLocalScantling is the same object seen as its PrLocalScantling base, and it is the
			// form the sub-tasks take.
			prPanel = prTrvStiffener.prPanel;
			
			prLocalScantling = prTrvStiffener;
			
			// HSRDesignLoads is the caller's shared object, so each stiffener overwrites this flag
			// before the superstructure and design-load-set steps read it.
			HSRDesignLoads.IsProtectedFrontBulkhead = prTrvStiffener.IsProtectedFrontBulkhead;
			
			RuleCalc = false;
			
			if (prCrossSection.IsRunningFromRuleCalculator)
			{}
			
			RuleCalc = true;
			
			
			// Every step method in this class returns true, and RunLinkCompiled never tests the
			// value.
			return true;
		}
		/// <summary>
		/// Initialize CS Dimensions
		/// </summary>
		public static bool Initialize_CS_Dimensions89ea441f_b538_451b_adad_1cba0a8fbf99(ref CrossSectionDimensions prCSDimensions, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{
			// Only stiffeners at level-1 position Bhd update the side-shell breadth. The LCP Z is
			// stored in millimetres and is passed in metres, so 3500 becomes 3.5. For other
			// stiffeners, prCSDimensions keeps whatever the caller or an earlier bulkhead
			// stiffener left there.
			if (prTrvStiffener.Level1Position == MEnumLevel1.Bhd)
			{
				prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(prTrvStiffener.LCP.Position.Z / 1000.0);
			}
			
			
			return true;
		}
		/// <summary>
		/// Update co-ordinates at side of exposed deck, if this has been changed by user
		/// </summary>
		public static bool Update_co_ordinates_at_side_of_exposed_deck817aa684_a2c0_491b_be3f_e9969f1ac6f5(IRuleService Service = null)
		{
			// This step has no body. It returns true and changes nothing.
			return true;
		}
		/// <summary>
		/// Get Spans
		/// </summary>
		public static bool Get_spans36310ecd_8d8a_420c_8198_95f2bf7f4778(ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			// In the rule calculator, the spans are read as already stored on the stiffener.
			// Otherwise the rule base computes the effective bending span and the effective shear
			// span from the stiffener. Both spans are computed before the height check in
			// RunLinkCompiled, so very small stiffeners get them too.
			if (prCrossSection.IsRunningFromRuleCalculator)
			{
				l_bdg = prTrvStiffener.EffectiveBendingSpan;
				l_shr = prTrvStiffener.EffectiveShearSpan;
			}
			else
			{
				Rules.EffectiveBendingSpan(prTrvStiffener, out l_bdg);
				Rules.EffectiveShearSpan(prTrvStiffener, out l_shr);
			}
			
			return true;
		}
		/// <summary>
		/// End constraint and span
		/// </summary>
		public static bool End_constraint_and_span30dc1cbe_9c83_47d3_b3af_1e611a9b6d38(ref PrTransverseStiffener prTrvStiffener, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, IRuleService Service = null)
		{
			// Both branches take the same span from the stiffener and differ only in the end
			// support. Buckling stiffeners get BUCLINGSTIFFENER_G, and all other stiffeners get
			// SIMPLY_SUPPORTED. The slamming and yielding sub-tasks use the spans from Get_spans,
			// while l_stf goes to wheel loading.
			if (prTrvStiffener.Stiffener.IsBucklingStiffener)
			{
				endConstraint = EnumStiffenerEndSupport.BUCLINGSTIFFENER_G;
				l_stf = prTrvStiffener.Stiffener.Span;
			}
			else
			{
				endConstraint = EnumStiffenerEndSupport.SIMPLY_SUPPORTED;
				l_stf = prTrvStiffener.Stiffener.Span;
			}
			
			
			return true;
		}
		/// <summary>
		/// Effective section modulus  (Z_act), and web thickness
		/// </summary>
		public static bool Effective_section_modulus___Z_act___and_web_thickness50c2c4b2_cba8_4a1d_8301_cfb652bf222f(ref PrTransverseStiffener prTrvStiffener, ref double Z_act, ref double A_act, IRuleService Service = null)
		{
			// Z_act is the gross section modulus the stiffener reports for yielding. It feeds the
			// yielding and all slamming and impact sub-tasks.
			Z_act = prTrvStiffener.ActualGrossSectionModulusYielding;
			
			// The web area is height times web thickness scaled by 0.01. For example, a height of
			// 200 and a web thickness of 8 give 0.01 × 200 × 8 = 16. The slamming and side-impact
			// sub-tasks receive it as A_act.
			A_act = 0.01 * prTrvStiffener.Height * prTrvStiffener.WebThickness;
			
			
			return true;
		}
		/// <summary>
		/// Get Compartments
		/// </summary>
		public static bool Get_Compartments13894bcf_489c_4396_9305_969af53b7177(ref Ship shipHM, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref bool pressureFromOneSideOnly, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, IRuleService Service = null)
		{
			// Resolves the compartments on both sides of the stiffener and looks up their data
			// objects in the ship's compartment collection. The flags set on those objects here
			// are what the later pressure steps see.
			curCompartment = prTrvStiffener.GetCurrentCsisCompartment();
			
			curCompData = shipHM.Compartments.GetHSLCCompartmentDataFromCsisComp(curCompartment);
			
			// Marks an unmapped current compartment as UNKNOWN by changing the Type on the data
			// object the lookup returned, not on a copy made here.
			if (prTrvStiffener.IsCurrentCompartmentUnMapped())
			{
				curCompData.Type = CSRCompartmentTypeEnum.UNKNOWN;
			}
			
			adjCompartment = prTrvStiffener.GetAdjacentCsisCompartment();
			
			adjCompData = shipHM.Compartments.GetHSLCCompartmentDataFromCsisComp(adjCompartment);
			
			// When running from NEO on a symmetric section, a stiffener on centre-line structure
			// whose two sides resolve to the same compartment uses the mirrored compartment data
			// for its adjacent side, instead of the same data as the current side.
			if (prCrossSection.IsRunningFromNEO && (prCrossSection.CrossSection.IsSymmetric && (prTrvStiffener.IsOnCentreLineStrucure && curCompartment == adjCompartment)))
			{
				adjCompData = shipHM.Compartments.GetHSLCMirroredCompartmentDataFromCsisComp(adjCompartment);
			}
			
			// This runs after the mirroring step, so an unmapped adjacent side marks whichever
			// data object was finally chosen, including a mirrored one.
			if (prTrvStiffener.IsAdjacentCompartmentUnMapped())
			{
				adjCompData.Type = CSRCompartmentTypeEnum.UNKNOWN;
			}
			
			// The rule base decides from the two compartment data objects whether pressure acts
			// from one side only. The sloshing sub-task receives this flag and can overwrite it.
			Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
			
			
			return true;
		}
		/// <summary>
		/// Get Compartment Loads
		/// </summary>
		public static bool Get_Compartment_Loads90c969c2_aa07_40a3_bbd4_247ec3d7c9ff(ref HSLCLoadingCondition loadingCondition, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref HSLCCompartmentLoad curCompLoad, ref HSLCCompartmentLoad adjCompLoad, IRuleService Service = null)
		{
			// Asks the loading condition for the load of each compartment. Both loads feed the
			// design-load-set step, and the current-side load also feeds the sloshing and deck
			// pressure sub-tasks.
			curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
			
			adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
			
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_SloshingPressureTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_SloshingPressureTaskModelf7f74c16_fdce_4189_87ce_6a2d102e7c2d(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCCompartmentData curCompData, ref HSLCCompartmentLoad curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref PrLocalScantling prLocalScantling, ref EnumPressureActingOn pressureActingOn, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_SloshingPressureTaskModel
			CHSLCPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref curCompData, ref curCompLoad, ref prLocalScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, ref shipHM, Service);
			
			// The sloshing sub-task writes pressure, accelerations, reference coordinates,
			// load-set name and pressure side through these ref parameters, so RunLinkCompiled
			// sees them afterwards. It copies pressureActingOn back to
			// pressureActingOnStiffenerSide.
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
			CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prTrvStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curCompData, Service);
			
			// This yielding call is reached only from the sloshing branch. It consumes the p_tot,
			// accelerations and load-set name that the sloshing sub-task has just produced.
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_BottomSlammingTrvStiffener
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BottomSlammingTrvStiffener(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_BottomSlammingTrvStiffener
			CHSLCPrescriptive_BottomSlammingTrvStiffener.RunLinkCompiled(ref shipHM, ref prTrvStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref Z_act, ref prCrossSection, ref prLocalScantling, ref isAluminium, ref isWelded, ref A_act, Service);
			
			// Bottom slamming has no separate pressure step here: the sub-task receives spans,
			// section modulus, web area and both compartments' data directly.
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_PitchSlammingTrvStiffener
		/// </summary>
		public static bool Call_CHSLCPrescriptive_PitchSlammingTrvStiffener(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_PitchSlammingTrvStiffener
			CHSLCPrescriptive_PitchSlammingTrvStiffener.RunLinkCompiled(ref shipHM, ref prTrvStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref Z_act, ref prCrossSection, ref prLocalScantling, ref A_act, ref isAluminium, ref isWelded, Service);
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_WetDeckSlammingTrvStiffener
		/// </summary>
		public static bool Call_CHSLCPrescriptive_WetDeckSlammingTrvStiffener(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_WetDeckSlammingTrvStiffener
			CHSLCPrescriptive_WetDeckSlammingTrvStiffener.RunLinkCompiled(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prTrvStiffener, ref curCompData, ref adjCompData, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref prLocalScantling, ref isWelded, ref isAluminium, ref A_act, Service);
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_BowAndForebodySideImpactTrvStiffener
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BowAndForebodySideImpactTrvStiffener(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref double A_act, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_BowAndForebodySideImpactTrvStiffener
			CHSLCPrescriptive_BowAndForebodySideImpactTrvStiffener.RunLinkCompiled(ref shipHM, ref prTrvStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref Z_act, ref prCrossSection, ref prLocalScantling, ref A_act, ref isAluminium, ref isWelded, Service);
			
			// The four slamming and impact wrappers forward the same data set, and the argument
			// order differs only to match each sub-task's signature.
			return true;
		}
		/// <summary>
		/// Initialize buckling check
		/// </summary>
		public static bool Initialize_buckling_check656e529f_b50c_410c_a6a4_afbe33639d14(ref bool isBucklingCheckDone, IRuleService Service = null)
		{
			// Starts each general-path stiffener with no buckling check recorded, so that
			// Update_isBucklingCheckDone can later latch it.
			isBucklingCheckDone = false;
			
			
			return true;
		}
		/// <summary>
		/// Initialize
		/// </summary>
		public static bool Initialize42a5fb18_54de_49c2_abf5_54728c22446f(ref PrTransverseStiffener prTrvStiffener, ref PrLCP origLCP, ref ListPrLCP p_ls_LCPList, ref ListPrLCP p_ST_LCPList, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, IRuleService Service = null)
		{
			// Saves the stiffener's current LCP because the design-load-set loop reassigns
			// prTrvStiffener.LCP to each list entry. RunLinkCompiled restores it from origLCP once
			// that loop ends.
			origLCP = prTrvStiffener.LCP;
			
			p_ls_LCPList = new ListPrLCP();
			
			p_ST_LCPList = new ListPrLCP();
			
			// Clears the LCPs' stored pressures before Calculate_design_pressures writes new
			// PCurrentTot values into them.
			prTrvStiffener.ResetLCPPressures();
			
			// The level positions are copied here for the deck pressure step.
			// Initialize_design_load_set_variables reads them again for each LCP.
			level1Pos = prTrvStiffener.Level1Position;
			
			level2Pos = prTrvStiffener.Level2Position;
			
			
			return true;
		}
		/// <summary>
		/// Get superstructure data
		/// </summary>
		public static bool Get_superstructure_datab88ce70f_69e6_4dd9_a148_9807e1fadf61(ref HSRDesignLoadsType HSRDesignLoads, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref int TierFront, ref double AlphaTier, ref PrPanel prPanel, IRuleService Service = null)
		{
			// The superstructure tier is looked up from the Z of the stiffener's original LCP,
			// because this step runs before the LCP loop, with the coordinate passed as stored.
			// TierFront then carries the same tier into the design-load-set sub-task.
			HSRDesignLoads.TierNo = prTrvStiffener.prPanel.prCrossSection.SuperstructureTier(prTrvStiffener.LCP.Position.Z);
			
			TierFront = HSRDesignLoads.TierNo;
			
			// A user-given alpha from the rule calculator replaces the 90.0 starting value. In
			// every other case the starting value remains.
			if (prCrossSection.IsRunningFromRuleCalculator && prTrvStiffener.IsAlphaGiven)
			{
				AlphaTier = prTrvStiffener.AlphaTier;
			}
			
			// The deckhouse breadth b1 is updated only for tiers above 0, with Z passed in metres.
			// For tier 0, the shared HSRDesignLoads keeps its earlier b1.
			if (HSRDesignLoads.TierNo > 0)
			{
				HSRDesignLoads.b1 = prTrvStiffener.prPanel.prCrossSection.GetDeckhouseBreadthAt(prTrvStiffener.LCP.Position.Z / 1000.0);
			}
			
			// The rule base writes the superstructure and deckhouse code onto the shared
			// HSRDesignLoads, which the design-load-set sub-task then reads.
			Rules.SetSuperstructureAndDeckHouseCode(prTrvStiffener, HSRDesignLoads);
			
			
			return true;
		}
		/// <summary>
		/// Initialize design load set variables
		/// </summary>
		public static bool Initialize_design_load_set_variablesb071c6fa_8da6_4b12_b8a7_7529ea1a87d6(ref PrTransverseStiffener prTrvStiffener, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double h0, ref double ZPositionInmm, ref double YPositionInmm, ref bool isWatertight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double bendingEfficiency, IRuleService Service = null)
		{
			// Fills the position and property inputs for one LCP. RunLinkCompiled has already made
			// that LCP current, so the Z and Y read here, in millimetres, differ on each pass
			// while the stiffener properties stay the same. h0 is always 0 and isStiffener is
			// always true.
			h0 = 0.0;
			
			ZPositionInmm = prTrvStiffener.LCP.Position.Z;
			
			YPositionInmm = prTrvStiffener.LCP.Position.Y;
			
			level1Pos = prTrvStiffener.Level1Position;
			
			level2Pos = prTrvStiffener.Level2Position;
			
			isWatertight = prTrvStiffener.IsWatertight;
			
			isCollisionBulkhead = prTrvStiffener.IsCollisionBulkhead;
			
			isStiffener = true;
			
			// The bending efficiency comes from the stiffener itself and is forwarded unchanged to
			// the design-load-set sub-task.
			bendingEfficiency = prTrvStiffener.GetBendingEfficiency();
			
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners
		/// </summary>
		public static bool Call_CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners58c08fe7_0882_4472_8939_95e06b2cf9c2(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions prCSDimensions, ref PrCrossSection prCrossSection, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref HSLCCompartmentLoad curCompLoad, ref HSLCCompartmentLoad adjCompLoad, ref double p_sea_deck, ref int TierFront, ref double AlphaTier, ref ListDesignLoadSet designLoadSets, ref PrLocalScantling prLocalScantling, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double h0, ref double ZPositionInmm, ref double YPositionInmm, ref bool isWatertight, ref bool isStiffener, ref double bendingEfficiency, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners
			CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref shipHM, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref level1Pos, ref level2Pos, ref isWatertight, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref bendingEfficiency, ref prCSDimensions, ref XPositionInmm, ref h0, ref HSRDesignLoads, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref TierFront, ref p_sea_deck, ref AlphaTier, Service);
			
			// The sub-task appends its sets for the current LCP to designLoadSets through the ref
			// list, so the list grows by one block per LCP.
			return true;
		}
		/// <summary>
		/// First?
		/// </summary>
		public static bool First_(ref ListDesignLoadSet designLoadSets, ref int numDesignLoadSets, ref bool first, IRuleService Service = null)
		{
			// Records the list size only on the first call, when it holds exactly the first LCP's
			// block. For example, 4 sets after LCP 0 gives numDesignLoadSets = 4, and later LCPs
			// leave it unchanged. The index arithmetic in Calculate_design_pressures relies on
			// every LCP appending that same number of sets.
			if (first)
			{
				numDesignLoadSets = designLoadSets.Count;
				
				first = false;
			}
			
			
			return true;
		}
		/// <summary>
		/// Calculate design pressures
		/// </summary>
		public static bool Calculate_design_pressures(ref PrTransverseStiffener prTrvStiffener, ref double p_tot_cur, ref double p_tot, ref ListDesignLoadSet designLoadSets, ref int numDesignLoadSets, ref int i, ref int startIdx, ref int j, IRuleService Service = null)
		{
			// The list holds one block of numDesignLoadSets entries per LCP, so set j of LCP i
			// sits at j + i × numDesignLoadSets. With 4 sets and 3 LCPs, set 1 for LCP 2 is entry
			// 1 + 2 × 4 = 9.
			i = 0;
			
			j = 0;
			
			startIdx = 0;
			
			// For each set j, copies that set's pressure at every LCP onto the LCP objects. The
			// rule base then combines them, on the internal pressure side, into one value, which
			// is stored in entry j of the first block. Entry j itself is read at i = 0 before it
			// is overwritten.
			for (j = 0; j < numDesignLoadSets; j += 1)
			{
				for (i = 0; i < prTrvStiffener.LCPList.Count; i += 1)
				{
					prTrvStiffener.LCPList[i].PCurrentTot = designLoadSets[j + i * numDesignLoadSets].p_tot;
				}
				
				// p_trvStiffener_OK reads the PCurrentTot values just written to the stiffener's
				// LCP list and returns the combined pressure in p_tot_cur.
				Rules.p_trvStiffener_OK(prTrvStiffener.LCPList, PressureSideEnum.pInternal, out p_tot_cur); ;
				
				designLoadSets[j].p_tot = p_tot_cur;
			}
			
			// remove the added elements
			designLoadSets.RemoveRange(numDesignLoadSets, designLoadSets.Count - numDesignLoadSets);
			
			
			return true;
		}
		/// <summary>
		/// Set variables
		/// </summary>
		public static bool Set_variables45ee0198_e3b7_42c7_8ed0_3237bdfb9f4e(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref DesignLoadSet curDesignLoadSet, IRuleService Service = null)
		{
			// Copies one merged design load set into the scalar working variables. The buckling
			// sub-task receives only its name, while the yielding sub-task uses the pressure,
			// accelerations and reference coordinates.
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
		/// Call  CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref string designLoadSet, ref double Mw, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
			CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prTrvStiffener, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, Service);
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel993e7acb_bcca_47b7_b7ad_acb7317a51f4(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
			CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prTrvStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curCompData, Service);
			
			return true;
		}
		/// <summary>
		/// Set variables
		/// </summary>
		public static bool Set_variables0d4310f4_ac1a_4725_815f_330c49d46d08(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, IRuleService Service = null)
		{
			// Used when no design load sets were produced. It clears the pressure, name,
			// accelerations and reference coordinates so that buckling runs with no load-set data,
			// while the draught keeps its last value.
			p_tot = 0.0;
			
			p_displayString = "";
			
			designLoadSet = "";
			
			x_0 = 0.0;
			
			y_0 = 0.0;
			
			z_0 = 0.0;
			
			a_x = 0.0;
			
			a_y = 0.0;
			
			a_z = 0.0;
			
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModele01ee078_2b82_4ca9_8aa5_eb44b5a703cc(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref string designLoadSet, ref double Mw, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
			CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prTrvStiffener, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, Service);
			
			return true;
		}
		/// <summary>
		/// Deck Loads
		/// </summary>
		public static bool Deck_Loads1b350cf1_81ba_407a_878c_eee4a2b39201(ref PrTransverseStiffener prTrvStiffener, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref double p_tot, ref double p_position, ref double z, ref bool isExternal, ref HSRDesignLoadsType locHSRDesignLoads, IRuleService Service = null)
		{
			// Prepares the deck pressure step by zeroing p_tot and p_position, which still hold
			// the last design set's values, and flagging the stiffener as external when either
			// side's compartment is external. z is the original LCP's Z in metres.
			p_tot = 0.0;
			
			p_position = 0.0;
			
			z = prTrvStiffener.LCP.Position.Z / 1000;
			
			isExternal = curCompData.IsExternal || adjCompData.IsExternal;
			
			// The deck pressure sub-task gets a new HSRDesignLoadsType instead of the shared
			// HSRDesignLoads.
			locHSRDesignLoads = new HSRDesignLoadsType();
			
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_PressureForDeck
		/// </summary>
		public static bool Call_CHSLCPrescriptive_PressureForDeck166c1bc0_3f6e_4731_a38f_375d1adc9d01(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadScenarioEnum loadScenario, ref HSLCCompartmentData curCompData, ref HSLCCompartmentLoad curCompLoad, ref double p_sea_deck, ref string p_displayString, ref string designLoadSet, ref PrLocalScantling prLocalScantling, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isExternal, ref HSRDesignLoadsType locHSRDesignLoads, ref double p_tot_loc, ref double p_position_loc, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_PressureForDeck
			CHSLCPrescriptive_PressureForDeck.RunLinkCompiled(ref XPositionInmm, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref loadScenario, ref curCompLoad, ref locHSRDesignLoads, ref shipHM, ref p_sea_deck, ref curCompData, Service);
			
			// The deck pressure sub-task returns its pressure and position through p_tot_loc and
			// p_position_loc, and it may also rewrite p_displayString and designLoadSet for the
			// yielding and buckling calls that follow.
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel444c6935_78b1_49f1_bd4a_9b44a49b5c08(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref HSLCCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
			CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prTrvStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curCompData, Service);
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModeld10e9429_032c_4c46_bc8f_65ec1369caf7(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref string designLoadSet, ref double Mw, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
			CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prTrvStiffener, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, Service);
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref double l_stf, ref double l_bdg, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel
			CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref prTrvStiffener, ref prCrossSection, ref l_bdg, ref l_stf, ref isAluminium, Service);
			
			return true;
		}
		/// <summary>
		/// Update isBucklingCheckDone
		/// </summary>
		public static bool Update_isBucklingCheckDone73fde95d_4ffb_4e24_a377_add6ca9e93da(ref PrTransverseStiffener prTrvStiffener, ref bool isBucklingCheckDone, IRuleService Service = null)
		{
			// The flag latches: once true it stays true. Until then it becomes true as soon as the
			// stiffener holds any buckling result, for example 1 result gives true and 0 results
			// keep it false.
			if (!isBucklingCheckDone)
			{
				isBucklingCheckDone = prTrvStiffener.BucklingResults.Count > 0;
			}
			
			
			return true;
		}
		/// <summary>
		/// 0
		/// </summary>
		public static bool P___06d8a07ba_1e53_4db3_9195_cf950e809c01(ref double p_tot, IRuleService Service = null)
		{
			// Zeroes the pressure ahead of the fallback buckling run in RunLinkCompiled.
			p_tot = 0.0;
			
			
			return true;
		}
		/// <summary>
		/// No valid Design Load Set
		/// </summary>
		public static bool No_valid_Design_Load_Set7d253c91_3800_4000_b644_5fa230451934(ref string designLoadSet, IRuleService Service = null)
		{
			// The fallback load-set name is a single space rather than an empty string, so the
			// buckling sub-task receives a non-empty name.
			designLoadSet = " ";
			
			
			return true;
		}
		/// <summary>
		/// Call  CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
		/// </summary>
		public static bool Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModeld5858db0_e9d0_4b80_947c_6d173144c503(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref double Msw, ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref string designLoadSet, ref double Mw, IRuleService Service = null)
		{
			//Call of task CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
			CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prTrvStiffener, ref designLoadSet, ref Msw, ref Mw, ref isAluminium, Service);
			
			return true;
		}
		/// <summary>
		/// Entry point. It processes each transverse stiffener of the cross-section in list order.
		/// Spans are computed for every stiffener, but further checks run only for stiffeners at
		/// least 0.1 high. Sub-tasks read the section loads Msw, Mw_LC, I_y and z_N, and
		/// yieldingCalcApplicable gates the yielding and wheel-loading calls on the general path.
		/// StiffenerRowId, Qsw and Qw_LC are accepted but not passed on.
		/// </summary>
		public static bool RunLinkCompiled(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref HSRDesignLoadsType HSRDesignLoads, ref int StiffenerRowId, ref bool yieldingCalcApplicable, ref CrossSectionDimensions prCSDimensions, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double Qsw, ref double Qw_LC, ref double I_y, ref double z_N, IRuleService Service = null)
		{
			// A null Service is replaced by GlobalService, and the resulting service is forwarded
			// to every step and sub-task.
			Service = Service ?? GlobalService;
			{
				int N3;
				int SORD3;
				
				// The stiffener count is read once into SORD3 before iterating, and each stiffener
				// is then handled independently apart from the caller's shared objects.
				for (SORD3 = prCrossSection.AllPrTransverseStiffeners.Count, N3 = 0; N3 < SORD3; N3++)
				{
					// All working variables are declared afresh for each stiffener. The
					// Variables106d0478 step then sets their real starting values, several of
					// which differ from these defaults.
					PrTransverseStiffener prTrvStiffener = null;
					
					prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[N3];
					
					bool isAluminium = false;
					
					bool isWelded = false;
					
					double Z_act = 0.0;
					
					HSLCCompartmentData curCompData = null;
					
					HSLCCompartmentData adjCompData = null;
					
					HSLCCompartmentLoad curCompLoad = null;
					
					HSLCCompartmentLoad adjCompLoad = null;
					
					double a_x = 0.0;
					
					double a_y = 0.0;
					
					double a_z = 0.0;
					
					double x_0 = 0.0;
					
					double y_0 = 0.0;
					
					double z_0 = 0.0;
					
					double p_tot_cur = 0.0;
					
					double p_tot_adj = 0.0;
					
					double p_tot = 0.0;
					
					double p_sea_deck = 0.0;
					
					string p_displayString = "";
					
					string designLoadSet = "";
					
					bool pressureFromOneSideOnly = false;
					
					EnumPressureActingOn pressureActingOnStiffenerSide = default(EnumPressureActingOn);
					
					EnumPressureActingOn pressureActingOnPlateSide = default(EnumPressureActingOn);
					
					double draught = 0.0;
					
					EnumStiffenerEndSupport endConstraint = default(EnumStiffenerEndSupport);
					
					double l_stf = 0.0;
					
					double l_eff = 0.0;
					
					PrLCP origLCP = null;
					
					int tmp = 0;
					
					int TierFront = 0;
					
					double AlphaTier = 0.0;
					
					double p_position_cur = 0.0;
					
					double p_position_adj = 0.0;
					
					double p_position = 0.0;
					
					double XPositionInm = 0.0;
					
					ListDesignLoadSet designLoadSets = null;
					
					int numDesignLoadSets = 0;
					
					bool first = false;
					
					PrPanel prPanel = null;
					
					PrLocalScantling prLocalScantling = null;
					
					bool RuleCalc = false;
					
					double l_bdg = 0.0;
					
					double l_shr = 0.0;
					
					
					// Must run first, because it creates the designLoadSets list and arms first,
					// both of which the general path depends on, and it sets the shared
					// HSRDesignLoads protected-bulkhead flag.
					Variables106d0478_dc72_422b_a485_e80e4a497eb0
					    (
					    	ref shipHM,
					    	ref XPositionInmm,
					    	ref HSRDesignLoads, // reference
					    	ref prCrossSection,
					    	ref prTrvStiffener,
					    	ref isAluminium, // reference
					    	ref isWelded, // reference
					    	ref Z_act, // reference
					    	ref curCompData, // reference
					    	ref adjCompData, // reference
					    	ref curCompLoad, // reference
					    	ref adjCompLoad, // reference
					    	ref a_x, // reference
					    	ref a_y, // reference
					    	ref a_z, // reference
					    	ref x_0, // reference
					    	ref y_0, // reference
					    	ref z_0, // reference
					    	ref p_tot_cur, // reference
					    	ref p_tot_adj, // reference
					    	ref p_tot, // reference
					    	ref p_sea_deck, // reference
					    	ref p_displayString, // reference
					    	ref designLoadSet, // reference
					    	ref pressureFromOneSideOnly, // reference
					    	ref pressureActingOnStiffenerSide, // reference
					    	ref pressureActingOnPlateSide, // reference
					    	ref draught, // reference
					    	ref endConstraint, // reference
					    	ref l_stf, // reference
					    	ref l_eff, // reference
					    	ref origLCP, // reference
					    	ref tmp, // reference
					    	ref TierFront, // reference
					    	ref AlphaTier, // reference
					    	ref p_position_cur, // reference
					    	ref p_position_adj, // reference
					    	ref p_position, // reference
					    	ref XPositionInm, // reference
					    	ref designLoadSets, // reference
					    	ref numDesignLoadSets, // reference
					    	ref first, // reference
					    	ref prPanel, // reference
					    	ref prLocalScantling, // reference
					    	ref RuleCalc, // reference
					    	Service
					    	);
					// prCSDimensions is shared across stiffeners and is updated only for bulkhead
					// stiffeners.
					Initialize_CS_Dimensions89ea441f_b538_451b_adad_1cba0a8fbf99
					    (
					    	ref prCSDimensions, // reference
					    	ref prCrossSection,
					    	ref prTrvStiffener,
					    	Service
					    	);
					Update_co_ordinates_at_side_of_exposed_deck817aa684_a2c0_491b_be3f_e9969f1ac6f5
					    (
					    	Service
					    	);
					// The bending and shear spans found here serve every later sub-task of this
					// stiffener: slamming, yielding and wheel loading.
					Get_spans36310ecd_8d8a_420c_8198_95f2bf7f4778
					    (
					    	ref prCrossSection,
					    	ref prTrvStiffener,
					    	ref l_bdg, // reference
					    	ref l_shr, // reference
					    	Service
					    	);
					// Stiffeners lower than 0.1 get nothing beyond initialisation and spans. For
					// example, a height of 0.05 is skipped, while 0.1 proceeds.
					if (!(prTrvStiffener.Height < 0.1))
					{
						// A_act and the two compartment objects exist only inside this branch,
						// because only the scenario steps use them.
						double A_act = 0.0;
						
						CompAndLoadsDS.CCompartment curCompartment = null;
						
						CompAndLoadsDS.CCompartment adjCompartment = null;
						
						
						End_constraint_and_span30dc1cbe_9c83_47d3_b3af_1e611a9b6d38
						    (
						    	ref prTrvStiffener,
						    	ref endConstraint, // reference
						    	ref l_stf, // reference
						    	Service
						    	);
						Effective_section_modulus___Z_act___and_web_thickness50c2c4b2_cba8_4a1d_8301_cfb652bf222f
						    (
						    	ref prTrvStiffener,
						    	ref Z_act, // reference
						    	ref A_act, // reference
						    	Service
						    	);
						// Must come before Get_Compartment_Loads, which looks up loads from the
						// compartment data resolved here.
						Get_Compartments13894bcf_489c_4396_9305_969af53b7177
						    (
						    	ref shipHM,
						    	ref prCrossSection,
						    	ref prTrvStiffener,
						    	ref curCompData, // reference
						    	ref adjCompData, // reference
						    	ref pressureFromOneSideOnly, // reference
						    	ref curCompartment, // reference
						    	ref adjCompartment, // reference
						    	Service
						    	);
						Get_Compartment_Loads90c969c2_aa07_40a3_bbd4_247ec3d7c9ff
						    (
						    	ref loadingCondition,
						    	ref curCompData,
						    	ref adjCompData,
						    	ref curCompLoad, // reference
						    	ref adjCompLoad, // reference
						    	Service
						    	);
						// loadScenario holds one value, so at most one of the five scenario
						// branches below runs for a stiffener, and none of them runs together with
						// the general path.
						if (loadScenario == HSLCLoadScenarioEnum.SLOSHING)
						{
							// A separate local carries the stiffener-side pressure direction into
							// the sloshing sub-task by ref, and the next assignment after the call
							// stores whatever the sub-task leaves back into
							// pressureActingOnStiffenerSide.
							EnumPressureActingOn pressureActingOn = default(EnumPressureActingOn);
							
							pressureActingOn = pressureActingOnStiffenerSide;
							
							Call_CHSLCPrescriptive_SloshingPressureTaskModelf7f74c16_fdce_4189_87ce_6a2d102e7c2d
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref loadCase,
							    	ref loadScenario,
							    	ref curCompData,
							    	ref curCompLoad,
							    	ref a_x, // reference
							    	ref a_y, // reference
							    	ref a_z, // reference
							    	ref x_0, // reference
							    	ref y_0, // reference
							    	ref z_0, // reference
							    	ref p_tot, // reference
							    	ref p_displayString, // reference
							    	ref designLoadSet, // reference
							    	ref pressureFromOneSideOnly, // reference
							    	ref XPositionInm,
							    	ref prLocalScantling,
							    	ref pressureActingOn, // reference
							    	Service
							    	);
							pressureActingOnStiffenerSide = pressureActingOn;
							
							// Yielding on the sloshing path uses the pressure, accelerations,
							// reference coordinates and load-set name the sloshing sub-task has
							// just returned.
							Call_CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadCase,
							    	ref loadScenario,
							    	ref sagHogCreHol,
							    	ref prCrossSection,
							    	ref Msw,
							    	ref Mw_LC,
							    	ref I_y,
							    	ref z_N,
							    	ref prTrvStiffener,
							    	ref isAluminium, // reference
							    	ref isWelded, // reference
							    	ref Z_act,
							    	ref curCompData,
							    	ref a_x,
							    	ref a_y,
							    	ref a_z,
							    	ref x_0,
							    	ref y_0,
							    	ref z_0,
							    	ref p_tot,
							    	ref p_displayString,
							    	ref designLoadSet,
							    	ref prLocalScantling,
							    	ref l_bdg,
							    	ref l_shr,
							    	Service
							    	);
						}
						
						// The slamming and impact branches take no pressure inputs from this
						// class. Each branch passes both compartments' data, the spans, Z_act and
						// A_act to its own sub-task.
						if (loadScenario == HSLCLoadScenarioEnum.BOTTOM_SLAMMING)
						{
							Call_CHSLCPrescriptive_BottomSlammingTrvStiffener
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadCase,
							    	ref sagHogCreHol,
							    	ref prCrossSection,
							    	ref prTrvStiffener,
							    	ref isAluminium, // reference
							    	ref isWelded, // reference
							    	ref Z_act,
							    	ref curCompData,
							    	ref adjCompData,
							    	ref prLocalScantling,
							    	ref l_bdg,
							    	ref l_shr,
							    	ref A_act,
							    	Service
							    	);
						}
						
						if (loadScenario == HSLCLoadScenarioEnum.FP_SLAMMING)
						{
							Call_CHSLCPrescriptive_PitchSlammingTrvStiffener
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadCase,
							    	ref sagHogCreHol,
							    	ref prCrossSection,
							    	ref prTrvStiffener,
							    	ref isAluminium, // reference
							    	ref isWelded, // reference
							    	ref Z_act,
							    	ref curCompData,
							    	ref adjCompData,
							    	ref prLocalScantling,
							    	ref l_bdg,
							    	ref l_shr,
							    	ref A_act,
							    	Service
							    	);
						}
						
						if (loadScenario == HSLCLoadScenarioEnum.FP_WET_DECK)
						{
							Call_CHSLCPrescriptive_WetDeckSlammingTrvStiffener
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadCase,
							    	ref sagHogCreHol,
							    	ref prCrossSection,
							    	ref prTrvStiffener,
							    	ref isAluminium, // reference
							    	ref isWelded, // reference
							    	ref Z_act,
							    	ref curCompData,
							    	ref adjCompData,
							    	ref prLocalScantling,
							    	ref l_bdg,
							    	ref l_shr,
							    	ref A_act,
							    	Service
							    	);
						}
						
						if (loadScenario == HSLCLoadScenarioEnum.COL_HALFSN)
						{
							Call_CHSLCPrescriptive_BowAndForebodySideImpactTrvStiffener
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadCase,
							    	ref sagHogCreHol,
							    	ref prCrossSection,
							    	ref prTrvStiffener,
							    	ref isAluminium, // reference
							    	ref isWelded, // reference
							    	ref Z_act,
							    	ref curCompData,
							    	ref adjCompData,
							    	ref prLocalScantling,
							    	ref l_bdg,
							    	ref l_shr,
							    	ref A_act,
							    	Service
							    	);
						}
						
						// The general path runs for every scenario other than the five above,
						// except when the load case is ANCHORING. In that case a stiffener gets no
						// checks beyond the spans and compartment steps.
						if (!(
						    loadScenario == HSLCLoadScenarioEnum.SLOSHING ||
						    loadScenario == HSLCLoadScenarioEnum.BOTTOM_SLAMMING ||
						    loadScenario == HSLCLoadScenarioEnum.FP_SLAMMING ||
						    loadScenario == HSLCLoadScenarioEnum.FP_WET_DECK ||
						    loadScenario == HSLCLoadScenarioEnum.COL_HALFSN ||
						    loadCase == HSLCLoadCaseEnum.ANCHORING
						    ))
						{
							// These variables are local to the general path. The level positions
							// and the original LCP set in Initialize42a5fb18 are read again after
							// the LCP loop.
							bool isBucklingCheckDone = false;
							
							ListPrLCP p_ls_LCPList = null;
							
							ListPrLCP p_ST_LCPList = null;
							
							MEnumLevel1 level1Pos = default(MEnumLevel1);
							
							MEnumLevel2 level2Pos = default(MEnumLevel2);
							
							double z = 0.0;
							
							bool isExternal = false;
							
							HSRDesignLoadsType locHSRDesignLoads = null;
							
							
							Initialize_buckling_check656e529f_b50c_410c_a6a4_afbe33639d14
							    (
							    	ref isBucklingCheckDone, // reference
							    	Service
							    	);
							// Has to precede the LCP loop, because it saves origLCP before the
							// loop reassigns the stiffener's LCP.
							Initialize42a5fb18_54de_49c2_abf5_54728c22446f
							    (
							    	ref prTrvStiffener,
							    	ref origLCP, // reference
							    	ref p_ls_LCPList, // reference
							    	ref p_ST_LCPList, // reference
							    	ref level1Pos, // reference
							    	ref level2Pos, // reference
							    	Service
							    	);
							// Runs before the loop, so the tier and breadth come from the original
							// LCP only, and every LCP pass reuses them.
							Get_superstructure_datab88ce70f_69e6_4dd9_a148_9807e1fadf61
							    (
							    	ref HSRDesignLoads, // reference
							    	ref prCrossSection,
							    	ref prTrvStiffener,
							    	ref TierFront, // reference
							    	ref AlphaTier, // reference
							    	ref prPanel,
							    	Service
							    	);
							int N4;
							int SORD4;
							
							// Each pass sets the loop element as the stiffener's current LCP and fills
							// design load sets for it, appending to designLoadSets in LCP order, which
							// the index layout in Calculate_design_pressures depends on.
							for (SORD4 = prTrvStiffener.LCPList.Count, N4 = 0; N4 < SORD4; N4++)
							{
								prTrvStiffener.LCP = prTrvStiffener.LCPList[N4];
								
								double ZPositionInmm = 0.0;
								
								double YPositionInmm = 0.0;
								
								bool isWatertight = false;
								
								bool isCollisionBulkhead = false;
								
								double h0 = 0.0;
								
								bool isStiffener = false;
								
								double bendingEfficiency = 0.0;
								
								
								// Reads the LCP just made current, giving each pass its own Y and
								// Z while the stiffener-level properties repeat.
								Initialize_design_load_set_variablesb071c6fa_8da6_4b12_b8a7_7529ea1a87d6
								    (
								    	ref prTrvStiffener,
								    	ref level1Pos, // reference
								    	ref level2Pos, // reference
								    	ref h0, // reference
								    	ref ZPositionInmm, // reference
								    	ref YPositionInmm, // reference
								    	ref isWatertight, // reference
								    	ref isCollisionBulkhead, // reference
								    	ref isStiffener, // reference
								    	ref bendingEfficiency, // reference
								    	Service
								    	);
								// Appends one block of design load sets for the current LCP to
								// designLoadSets, using the shared HSRDesignLoads, the
								// cross-section dimensions and both compartments' loads.
								Call_CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners58c08fe7_0882_4472_8939_95e06b2cf9c2
								    (
								    	ref shipHM,
								    	ref loadingCondition,
								    	ref XPositionInmm,
								    	ref loadCase,
								    	ref loadScenario,
								    	ref HSRDesignLoads,
								    	ref prCSDimensions,
								    	ref prCrossSection,
								    	ref curCompData,
								    	ref adjCompData,
								    	ref curCompLoad,
								    	ref adjCompLoad,
								    	ref p_sea_deck,
								    	ref TierFront,
								    	ref AlphaTier,
								    	ref designLoadSets, // reference
								    	ref prLocalScantling,
								    	ref level1Pos,
								    	ref level2Pos,
								    	ref h0,
								    	ref ZPositionInmm,
								    	ref YPositionInmm,
								    	ref isWatertight,
								    	ref isStiffener,
								    	ref bendingEfficiency,
								    	Service
								    	);
								// Called after the append so that, on the first pass, it counts
								// exactly the first LCP's block.
								First_
								    (
								    	ref designLoadSets, // reference
								    	ref numDesignLoadSets, // reference
								    	ref first, // reference
								    	Service
								    	);
							}
							// Restores the saved LCP so that the deck pressure, yielding and
							// buckling steps below see the stiffener's original LCP rather than
							// the last list entry.
							prTrvStiffener.LCP = origLCP;
							
							if (designLoadSets.Count > 0)
							{
								int i = 0;
								
								int j = 0;
								
								int startIdx = 0;
								
								// Merges the per-LCP blocks into one entry per design load set,
								// and truncates the list before the loop below reads its count.
								Calculate_design_pressures
								    (
								    	ref prTrvStiffener,
								    	ref p_tot_cur, // reference
								    	ref p_tot, // reference
								    	ref designLoadSets,
								    	ref numDesignLoadSets,
								    	ref i, // reference
								    	ref startIdx, // reference
								    	ref j, // reference
								    	Service
								    	);
								int N5;
								int SORD5;
								
								// The count is read after truncation, so this loop visits
								// numDesignLoadSets entries, each with a combined pressure.
								for (SORD5 = designLoadSets.Count, N5 = 0; N5 < SORD5; N5++)
								{
									DesignLoadSet curDesignLoadSet = null;
									
									curDesignLoadSet = designLoadSets[N5];
									
									Set_variables45ee0198_e3b7_42c7_8ed0_3237bdfb9f4e
									    (
									    	ref a_x, // reference
									    	ref a_y, // reference
									    	ref a_z, // reference
									    	ref x_0, // reference
									    	ref y_0, // reference
									    	ref z_0, // reference
									    	ref p_tot, // reference
									    	ref p_displayString, // reference
									    	ref designLoadSet, // reference
									    	ref draught, // reference
									    	ref curDesignLoadSet,
									    	Service
									    	);
									// Mw_LC goes through a temporary copy because the buckling
									// sub-task takes it by ref. Copying the result back keeps any
									// change for the yielding call and, since Mw_LC is the
									// caller's ref parameter, for later stiffeners as well.
									double Mw_LC_1 = 0.0;
									
									Mw_LC_1 = Mw_LC;
									
									Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel
									    (
									    	ref shipHM,
									    	ref loadingCondition,
									    	ref XPositionInmm,
									    	ref loadCase,
									    	ref loadScenario,
									    	ref sagHogCreHol,
									    	ref prCrossSection,
									    	ref Msw,
									    	ref prTrvStiffener,
									    	ref isAluminium,
									    	ref designLoadSet,
									    	ref Mw_LC_1, // reference
									    	Service
									    	);
									Mw_LC = Mw_LC_1;
									
									// Yielding for a design set runs only when the caller marks
									// yielding applicable, and it uses the values
									// Set_variables45ee0198 has just copied from that set.
									if (yieldingCalcApplicable)
									{
										Call_CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel993e7acb_bcca_47b7_b7ad_acb7317a51f4
										    (
										    	ref shipHM,
										    	ref loadingCondition,
										    	ref XPositionInmm,
										    	ref loadCase,
										    	ref loadScenario,
										    	ref sagHogCreHol,
										    	ref prCrossSection,
										    	ref Msw,
										    	ref Mw_LC,
										    	ref I_y,
										    	ref z_N,
										    	ref prTrvStiffener,
										    	ref isAluminium,
										    	ref isWelded,
										    	ref Z_act,
										    	ref curCompData,
										    	ref a_x,
										    	ref a_y,
										    	ref a_z,
										    	ref x_0,
										    	ref y_0,
										    	ref z_0,
										    	ref p_tot,
										    	ref p_displayString,
										    	ref designLoadSet,
										    	ref prLocalScantling,
										    	ref l_bdg,
										    	ref l_shr,
										    	Service
										    	);
									}
								}
							}
							else
							{
								// With no design load sets, buckling runs once with all load-set
								// values cleared, instead of once per set.
								Set_variables0d4310f4_ac1a_4725_815f_330c49d46d08
								    (
								    	ref a_x, // reference
								    	ref a_y, // reference
								    	ref a_z, // reference
								    	ref x_0, // reference
								    	ref y_0, // reference
								    	ref z_0, // reference
								    	ref p_tot, // reference
								    	ref p_displayString, // reference
								    	ref designLoadSet, // reference
								    	Service
								    	);
								double Mw_LC_2 = 0.0;
								
								Mw_LC_2 = Mw_LC;
								
								Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModele01ee078_2b82_4ca9_8aa5_eb44b5a703cc
								    (
								    	ref shipHM,
								    	ref loadingCondition,
								    	ref XPositionInmm,
								    	ref loadCase,
								    	ref loadScenario,
								    	ref sagHogCreHol,
								    	ref prCrossSection,
								    	ref Msw,
								    	ref prTrvStiffener,
								    	ref isAluminium,
								    	ref designLoadSet,
								    	ref Mw_LC_2, // reference
								    	Service
								    	);
								Mw_LC = Mw_LC_2;
							}
							// Resets p_tot and p_position before deck pressure. The accelerations
							// and reference coordinates are not reset, so they keep the last
							// design set's values, or zeros after the no-set branch.
							Deck_Loads1b350cf1_81ba_407a_878c_eee4a2b39201
							    (
							    	ref prTrvStiffener,
							    	ref curCompData,
							    	ref adjCompData,
							    	ref p_tot, // reference
							    	ref p_position, // reference
							    	ref z, // reference
							    	ref isExternal, // reference
							    	ref locHSRDesignLoads, // reference
							    	Service
							    	);
							// Copies the values in and out through locals so the deck pressure
							// sub-task's ref outputs land in p_tot and p_position.
							double p_tot_loc = 0.0;
							
							double p_position_loc = 0.0;
							
							p_tot_loc = p_tot;
							
							p_position_loc = p_position;
							
							Call_CHSLCPrescriptive_PressureForDeck166c1bc0_3f6e_4731_a38f_375d1adc9d01
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadScenario,
							    	ref curCompData,
							    	ref curCompLoad,
							    	ref p_sea_deck,
							    	ref p_displayString,
							    	ref designLoadSet,
							    	ref prLocalScantling,
							    	ref level1Pos,
							    	ref level2Pos,
							    	ref isExternal,
							    	ref locHSRDesignLoads,
							    	ref p_tot_loc, // reference
							    	ref p_position_loc, // reference
							    	Service
							    	);
							p_tot = p_tot_loc;
							
							p_position = p_position_loc;
							
							// This yielding check uses the deck pressure just computed, together
							// with accelerations and coordinates carried over from the last design
							// set.
							if (yieldingCalcApplicable)
							{
								Call_CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel444c6935_78b1_49f1_bd4a_9b44a49b5c08
								    (
								    	ref shipHM,
								    	ref loadingCondition,
								    	ref XPositionInmm,
								    	ref loadCase,
								    	ref loadScenario,
								    	ref sagHogCreHol,
								    	ref prCrossSection,
								    	ref Msw,
								    	ref Mw_LC,
								    	ref I_y,
								    	ref z_N,
								    	ref prTrvStiffener,
								    	ref isAluminium,
								    	ref isWelded,
								    	ref Z_act,
								    	ref curCompData,
								    	ref a_x,
								    	ref a_y,
								    	ref a_z,
								    	ref x_0,
								    	ref y_0,
								    	ref z_0,
								    	ref p_tot,
								    	ref p_displayString,
								    	ref designLoadSet,
								    	ref prLocalScantling,
								    	ref l_bdg,
								    	ref l_shr,
								    	Service
								    	);
							}
							// This buckling run receives designLoadSet as the deck pressure
							// sub-task left it, and it again routes Mw_LC through a temporary copy
							// so that changes are kept.
							double Mw_LC_3 = 0.0;
							
							Mw_LC_3 = Mw_LC;
							
							Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModeld10e9429_032c_4c46_bc8f_65ec1369caf7
							    (
							    	ref shipHM,
							    	ref loadingCondition,
							    	ref XPositionInmm,
							    	ref loadCase,
							    	ref loadScenario,
							    	ref sagHogCreHol,
							    	ref prCrossSection,
							    	ref Msw,
							    	ref prTrvStiffener,
							    	ref isAluminium,
							    	ref designLoadSet,
							    	ref Mw_LC_3, // reference
							    	Service
							    	);
							Mw_LC = Mw_LC_3;
							
							// Wheel loading shares the yielding gate and takes l_stf from
							// End_constraint_and_span together with the bending span.
							if (yieldingCalcApplicable)
							{
								Call_CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel
								    (
								    	ref shipHM,
								    	ref loadingCondition,
								    	ref XPositionInmm,
								    	ref loadCase,
								    	ref loadScenario,
								    	ref sagHogCreHol,
								    	ref prCrossSection,
								    	ref prTrvStiffener,
								    	ref isAluminium,
								    	ref l_stf,
								    	ref l_bdg,
								    	Service
								    	);
							}
							// Checks for buckling results only after every buckling run on this
							// path, so the flag reflects results recorded by any of them.
							Update_isBucklingCheckDone73fde95d_4ffb_4e24_a377_add6ca9e93da
							    (
							    	ref prTrvStiffener,
							    	ref isBucklingCheckDone, // reference
							    	Service
							    	);
							// When none of the runs left a buckling result, a final buckling run
							// uses zero pressure and the single-space load-set name. This run
							// follows the same Mw_LC copy-back pattern.
							if (!isBucklingCheckDone)
							{
								P___06d8a07ba_1e53_4db3_9195_cf950e809c01
								    (
								    	ref p_tot,
								    	Service
								    	);
								No_valid_Design_Load_Set7d253c91_3800_4000_b644_5fa230451934
								    (
								    	ref designLoadSet,
								    	Service
								    	);
								double Mw_LC_4 = 0.0;
								
								Mw_LC_4 = Mw_LC;
								
								Call_CHSLCPrescriptive_BucklingForTrvStiffenersTaskModeld5858db0_e9d0_4b80_947c_6d173144c503
								    (
								    	ref shipHM,
								    	ref loadingCondition,
								    	ref XPositionInmm,
								    	ref loadCase,
								    	ref loadScenario,
								    	ref sagHogCreHol,
								    	ref prCrossSection,
								    	ref Msw,
								    	ref prTrvStiffener,
								    	ref isAluminium,
								    	ref designLoadSet,
								    	ref Mw_LC_4, // reference
								    	Service
								    	);
								Mw_LC = Mw_LC_4;
							}
						}
					}
				}
			}
			// Reached after all stiffeners, and returns true whatever the sub-tasks produced.
			// Results are left on the stiffener objects and in the caller's ref arguments.
			return true;
		}
		
	}
}
