/*
 * Works out the required minimum section modulus of one stiffener under one design load set and
 * load case, and attaches a yielding result to that stiffener. RunLinkCompiled is the entry point.
 * It declares every working value as a local and passes them by ref through the step methods in a
 * fixed order: defaults, hull girder stress, the result record, the m factor, bottom and deck
 * modulus requirements, yield setup, then the aluminium or steel minimum modulus, and finally
 * writing and attaching the result. The record built in Initialize_Results_Object must exist
 * before the minimum modulus and write steps, because they read from it or fill it.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using System.Linq.Expressions;
using Scripting;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace Scripting
{
        public class CHSLCPrescriptive_CalculateYieldingRequirementStiffenersTaskModel : TaskDiagramBase
        {
        	    	    /// <summary>
        	    	    /// Every rule calculation in these steps goes through this shared
        	    	    /// AllRuleBases instance.
        	    	    /// </summary>
        	    	    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
    /// <summary>
    /// First step. It gives the shared locals their starting values and derives the few values that
    /// depend on the stiffener. RunLinkCompiled passes none of the scenario, girder-position or
    /// sag/hog lists built here to any later step.
    /// </summary>
    public static bool Variablesb445ea33_eee2_4ea2_a23d_fdf0489352ab(ref double XPositionInmm, ref PrStiffener prStiffener, ref HSLCCompartmentData curCompData, ref bool IsWatertight, ref bool IsTank, ref StiffenerYieldingResults resultsSY, ref ListHSLCLoadScenarioEnum loadScenariosArray, ref ListEnumHullGirderStrengthPos hullGirderStrengthPosArray, ref ListHSLCSagHogCreHolEnum sagHogCreHolArray, ref double sigma_hg, ref double x, ref double L, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double tau_eH, ref double Z_min, ref double XPositionInm, ref double f1, ref VesselAreaEnum vesselArea, ref ListVesselAreaEnum vesselAreas , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                IsWatertight = prStiffener.IsWatertight;
IsTank = curCompData.IsTank;
resultsSY = null;
loadScenariosArray = new ListHSLCLoadScenarioEnum();
loadScenariosArray.Add(HSLCLoadScenarioEnum.FullLoad_MidShip_3hours);
hullGirderStrengthPosArray = new ListEnumHullGirderStrengthPos();
  			
  			
  			    hullGirderStrengthPosArray.Add(EnumHullGirderStrengthPos.Vertical);
  			
  			    hullGirderStrengthPosArray.Add(EnumHullGirderStrengthPos.Horizontal);
  			sagHogCreHolArray = new ListHSLCSagHogCreHolEnum();
  			
  			
  			    sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.Hog);
  			
  			    sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.Sag);
  			
  			    sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.StillWaterHog);
  			
  			    sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.StillWaterSag);
sigma_hg = 0;
x = 0;
L = 0;
b_f = 0;
b_w = 0;
b_fw = 0;
b_p = 0;
tau_eH = 0;
Z_min = 0;
// Converts millimetres to metres for the steel allowable-stress rule. For example, 45000 mm
// becomes 45 m.
XPositionInm = XPositionInmm / 1000;
// The welded material factor scales both limits used later: sigmaPerm = 175·f1 and yield = 235·f1.
// With f1 = 1 these are 175 and 235.
f1 = prStiffener.MaterialLib.Factor_f1_welded;
vesselArea = VesselAreaEnum.Midship;
vesselAreas = null;
  			  
            return true;
            }
    /// <summary>
    /// Computes the hull girder bending stress at the stiffener's reference point from the
    /// still-water and wave moments, I_y and z_N. A plating bending efficiency of zero or less
    /// turns the stress off. Only sigma_hg is passed on to the result record.
    /// </summary>
    public static bool Calculate_sigma_hgefc6613c_b8cf_4e85_8f86_beb14a0674e0(ref PrStiffener prStiffener, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw , ref double sigma_w_LC , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                    // The component outputs are zeroed first, so a stiffener with no bending
                    // efficiency reports zero components as well.
                    sigma_hg_sw = 0; // [N/mm2]
                    sigma_hg_dyn = 0; // [N/mm2]
                    sigma_sw = 0;
                    sigma_w_LC = 0;
if (prStiffener.AttacedPlating.BendingEfficiency <= 0)
{
	sigma_hg = 0;
}
else
{
	// The reference point is held in millimetres and divided by 1000 here, so the rule receives
	// metres.
	Rules.sigma_hg_parameters_OK(Msw, Mw_LC, I_y, z_N, prStiffener.ReferencePointY / 1000, prStiffener.ReferencePointZ / 1000, out sigma_hg, out sigma_sw, out sigma_w_LC); // [N/mm2] 
    sigma_hg_sw = sigma_sw;
                    sigma_hg_dyn = sigma_w_LC;
                    // The rule's own sigma_hg output is replaced by the sum of its still-water and
                    // wave components.
                    sigma_hg = sigma_hg_sw + sigma_hg_dyn;

	// Partial efficiency scales the stress linearly. For example, 120 N/mm2 at 50 % becomes 60
	// N/mm2. An efficiency of 100 or more leaves the stress unscaled.
	if (prStiffener.AttacedPlating.BendingEfficiency < 100.0)
		sigma_hg = sigma_hg * prStiffener.AttacedPlating.BendingEfficiency / 100.0;
}
                        return true;
            }
    /// <summary>
    /// Creates a new result record for this stiffener and load case and copies into it the
    /// identifiers, position, spacing, load description, accelerations, pressure, span lengths and
    /// girder stress. Later steps read s and l_bdg back from this record, so it must be built
    /// before them.
    /// </summary>
    public static bool Initialize_Results_Object51e4a30f_f6bd_460f_9977_eff66f36f7a1(ref double XPositionInmm, ref Ship shipHM, ref PrStiffener prStiffener, ref string designLoadSet, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref Model.HSLCLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref double l_shr, ref double l_bdg, ref double Z_act, ref double Msw, ref double Mw_LC, ref StiffenerYieldingResults resultsSY, ref double sigma_hg, ref double Z_min, ref bool Longitudinal , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                resultsSY = new StiffenerYieldingResults();

   
resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
resultsSY.Name = prStiffener.Stiffener.Name;
resultsSY.profileType = prStiffener.ProfileTypeName;
resultsSY.Dimension = prStiffener.DimensionsString;
// The category is always recorded as Secondary, whatever the stiffener.
resultsSY.stiffCategory = EnumStiffenerCategory.Secondary.ToString();
resultsSY.XPos = XPositionInmm;
resultsSY.YPos = prStiffener.Stiffener.Position.Y;
resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
resultsSY.s = prStiffener.Spacing;
resultsSY.loadScenario = loadScenario.ToString();
resultsSY.loadingCondition = loadingCondition.Name;
resultsSY.loadCase = loadCase.ToString();
resultsSY.SagHogCreHol = sagHogCreHol.ToString();
resultsSY.DesignLoadSet = designLoadSet;
resultsSY.LoadType = p_displayString;
resultsSY.Draught = shipHM.MainDimensions.T;
resultsSY.a_x = a_x;
resultsSY.a_y = a_y;
resultsSY.a_z = a_z;
resultsSY.x_0 = x_0;
resultsSY.y_0 = y_0;
resultsSY.z_0 = z_0;
resultsSY.P = p_tot;
resultsSY.Msw = Msw;
resultsSY.Mw =	Mw_LC;
resultsSY.sigma_hg = sigma_hg;
resultsSY.l_shr = l_shr;
resultsSY.l_bdg = l_bdg;
resultsSY.Z_act = Z_act;
// Zero until Write_results_to_array stores the computed minimum. The Z_min argument is not used
// here.
resultsSY.Z_min = 0;
                return true;
            }
    /// <summary>
    /// Selects the bending moment factor m. The stiffener is treated as longitudinal, not vertical,
    /// and fixed at both ends; these flags are also handed back to the caller. Longitudinal = true
    /// is later passed to the steel allowable-stress rule.
    /// </summary>
    public static bool Calculate_bending_moment_m_factor(ref Ship shipHM, ref PrStiffener prStiffener, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref bool IsWatertight, ref bool IsTank, ref bool Vertical, ref bool Longitudinal, ref bool Fixed, ref bool FixedOneEndUpper, ref bool FixedOneEndLower, ref double m , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                Vertical = false;
Longitudinal = true;
FixedOneEndUpper = false;
FixedOneEndLower = false;
Fixed = true;
// An overridden factor is used only when the cross-section is run from the rule calculator.
// Otherwise the rule computes m, even if an override is set.
if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
{
	m = prStiffener.FbdgOverridden;
}
else
{
	Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, IsTank, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);
}
                return true;
            }
    /// <summary>
    /// Finds the hull girder section modulus, actual and required, at the bottom and at the deck
    /// for the current sag/hog case, scenario and loading condition. The steel branch later picks
    /// one of the pairs.
    /// </summary>
    public static bool Calculate_requirement_for_section_modulus(ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref Model.HSLCLoadingCondition loadingCondition, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double f1, ref double ZAct, ref double ZReq, ref double ZReqBottom, ref double ZReqDeck, ref double sigmaPerm, ref SectionModulusRequirementEntry sectModEntry, ref double Zb, ref double Zd , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                ZReq = 0; // [cm3]
ZAct = 0; // [cm3]
ZReqBottom = 0;
ZReqDeck = 0;

// For example, with f1 = 1.0 the permissible stress is 175.
sigmaPerm = 175 * f1;

// The magnitude is scaled by 10^6, taking the stored modulus to the cm3 unit used for ZReq. Abs
// removes the sign that the bottom and deck values can carry.
Zb = Math.Abs(prCrossSection.SectionModulusAtBottom_HSLC) * Math.Pow(10, 6);

// A stored requirement entry takes priority. Only when none matches is the requirement derived
// from the moments. For example, Msw + Mw_LC = 350 with sigmaPerm = 175 gives |350/175·1000| =
// 2000.
sectModEntry = prCrossSection.FindSectionModulusRequirementEntry(EnumCalcPosition.Bottom, sagHogCreHol, loadScenario, loadingCondition);
if (sectModEntry == null)
    ZReqBottom = Math.Abs((Msw + Mw_LC) / sigmaPerm * Math.Pow(10, 3));
else
    ZReqBottom = sectModEntry.ZReq;

Zd = Math.Abs(prCrossSection.SectionModulusAtDeck) * Math.Pow(10, 6);

// sectModEntry is reused, so after this lookup it holds the deck entry, or null.
sectModEntry = prCrossSection.FindSectionModulusRequirementEntry(EnumCalcPosition.Deck, sagHogCreHol, loadScenario, loadingCondition);
if (sectModEntry == null)
    ZReqDeck = Math.Abs((Msw + Mw_LC) / sigmaPerm * Math.Pow(10, 3)); // [cm3];
else
    ZReqDeck = sectModEntry.ZReq;
                return true;
            }
    /// <summary>
    /// Sets up the steel yield stress, the stiffener's vertical position in millimetres and the
    /// load flags: sea pressure, no slamming, and the member is a stiffener rather than plate.
    /// </summary>
    public static bool Variables7eb6467c_7013_4bd2_83f4_3592ad37952e(ref PrStiffener prStiffener, ref double f1, ref double ZAct, ref double ZReq, ref bool SeaPressure, ref bool Slamming, ref bool isPlate, ref double yield, ref double YPositionInmm, ref double ZPositionInmm , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                 yield = 235 * f1;
YPositionInmm = prStiffener.ReferencePointY;
ZPositionInmm = prStiffener.ReferencePointZ;
SeaPressure = true;
Slamming = false;
isPlate = false;
// ZAct and ZReq are reset here, after Calculate_requirement_for_section_modulus. On the aluminium
// path nothing sets them again, so the record stores 0 for both.
ZAct = 0.0;
ZReq = 0.0;
                return true;
            }
    /// <summary>
    /// Aluminium path. It takes the allowable stress from the aluminium rule, which uses f1 and the
    /// welded flag, then computes Z_min from m, the bending span and spacing held in the result
    /// record, the total pressure and that stress.
    /// </summary>
    public static bool Calculate_Minimum_Section_Modulus(ref Ship shipHM, ref double p_tot, ref double l_bdg, ref PrLocalScantling prLocalScantling, ref bool isWelded, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref double Z_min, ref double f1, ref double m, ref bool SeaPressure, ref bool Slamming, ref bool isPlate, ref double sigma , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prLocalScantling, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
Rules.Z_Pt3_Ch2_Sc5_311_OK(m, resultsSY.l_bdg, resultsSY.s, p_tot, sigma, out Z_min);
                return true;
            }
    /// <summary>
    /// Steel path. It chooses the bottom or deck girder modulus pair from the stiffener's height,
    /// gets the allowable stress from the steel rule, then computes Z_min with the same formula as
    /// the aluminium path.
    /// </summary>
    public static bool Calculate_Minimum_Section_Modulus2b4ff3e7_8eb3_439f_b555_d221a60eb62a(ref Ship shipHM, ref PrStiffener prStiffener, ref double p_tot, ref double l_bdg, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref double Z_min, ref double XPositionInm, ref bool Longitudinal, ref double m, ref double ZAct, ref double ZReq, ref double ZReqBottom, ref double ZReqDeck, ref double Zb, ref double Zd, ref bool SeaPressure, ref bool Slamming, ref bool isPlate, ref double sigma, ref double yield, ref double ZPositionInmm, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                bottomHeight = prCrossSection.GetMinBottomHeight();
neutralaxisHeight = prCrossSection.Zn;
maindeckHeight = prCrossSection.GetDeckHeightAtCL();

// Zn is in metres and the position in millimetres, hence the factor of 1000. For example, with Zn
// = 3.2 the limit is 3200 mm, so a stiffener at 2500 mm uses the bottom values. A stiffener
// exactly at the neutral axis with neither flag set keeps ZAct = ZReq = 0.
if (prStiffener.IsBottom || ZPositionInmm < neutralaxisHeight * 1000)
{
	ZReq = ZReqBottom;
	ZAct = Zb;
}
else if (prStiffener.IsStrengthDeck || ZPositionInmm > neutralaxisHeight * 1000)
{
	ZReq = ZReqDeck;
	ZAct = Zd;
}

// Besides the yield stress and load flags, the allowable stress depends on the bottom, neutral
// axis and deck heights, the chosen ZAct/ZReq pair and the longitudinal and vertical position.
Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma);
Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, p_tot, sigma, out Z_min);
                return true;
            }
    /// <summary>
    /// Copies the final allowable stress, minimum modulus, girder modulus pair, m and f1 into the
    /// result record.
    /// </summary>
    public static bool Write_results_to_array(ref StiffenerYieldingResults resultsSY, ref double Z_min, ref double f1, ref double m, ref double ZAct, ref double ZReq, ref double sigma , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                resultsSY.sigma_all = sigma;
resultsSY.Z_min = Z_min;
resultsSY.ZAct_midship = ZAct;
resultsSY.ZReq_midship = ZReq;
resultsSY.m = m;
resultsSY.f1 = f1;
                return true;
            }
    /// <summary>
    /// Attaches the finished record to the stiffener.
    /// </summary>
    public static bool Add_Results_Objecte6d20071_5954_4b65_b923_e8db342c1122(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY , [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null )
            {
                prStiffener.AddYieldingResult(resultsSY);

                return true;
            }
        /// <summary>
        /// Entry point. It runs the steps in the order their outputs are needed and always returns
        /// true. The true values returned by the steps are not checked.
        /// </summary>
        public static bool RunLinkCompiled(ref double XPositionInmm, ref Ship shipHM, ref PrStiffener prStiffener, ref string designLoadSet, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref Model.HSLCLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref double l_shr, ref double l_bdg, ref double Z_act, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref PrLocalScantling prLocalScantling, ref bool isAluminium, ref bool isWelded, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, [ImportParameter(DisplayName = "Rule Base Service")]
                     IRuleService Service = null)
        {
			// Falls back to GlobalService when the caller supplies no service.
			Service = Service ?? GlobalService;
			bool IsWatertight = false; bool IsTank = false; StiffenerYieldingResults resultsSY = null; ListHSLCLoadScenarioEnum loadScenariosArray = null; ListEnumHullGirderStrengthPos hullGirderStrengthPosArray = null; ListHSLCSagHogCreHolEnum sagHogCreHolArray = null; double sigma_hg = 0.0; double sigma_hg_sw = 0.0; double sigma_hg_dyn = 0.0; double x = 0; double L = 0; double b_f = 0; double b_w = 0; double b_fw = 0; double b_p = 0; double tau_eH = 0; double XPositionInm = 0; VesselAreaEnum vesselArea = 0; ListVesselAreaEnum vesselAreas = null; double Z_min = 0; double f1 = 0; double m = 0; bool Vertical = false; bool Longitudinal = false; bool Fixed = false; bool FixedOneEndUpper = false; bool FixedOneEndLower = false; double YPositionInmm = 0; double ZPositionInmm = 0; double SigmaPerm = 0; double Zb = 0; double Zd = 0; bool SeaPressure = false; bool Slamming = false; bool isPlate = false; double ZReq = 0; double ZReqBottom = 0; double ZReqDeck = 0; double yield = 0; double ZAct = 0.0; double sigma = 0; double bottomHeight = 0; double neutralaxisHeight = 0; double maindeckHeight = 0; double sigma_sw = 0; double sigma_w_LC = 0; SectionModulusRequirementEntry sectModEntry = null;

		Variablesb445ea33_eee2_4ea2_a23d_fdf0489352ab( ref XPositionInmm, ref prStiffener, ref curCompData, ref IsWatertight, ref IsTank, ref resultsSY, ref loadScenariosArray, ref hullGirderStrengthPosArray, ref sagHogCreHolArray, ref sigma_hg, ref x, ref L, ref b_f, ref b_w, ref b_fw, ref b_p, ref tau_eH, ref Z_min, ref XPositionInm, ref f1, ref vesselArea, ref vesselAreas , Service );

		// A load set of "-" skips every step, and no result is added.
		if (designLoadSet != "-")
		{
			// Only watertight stiffeners, and the UDL-1 and INT-1 load sets in the full load midship
			// 3 hour scenario, are checked. Other stiffeners and load sets are passed over.
			if (prStiffener.IsWatertight || (loadScenario == HSLCLoadScenarioEnum.FullLoad_MidShip_3hours && (designLoadSet == "UDL-1" || designLoadSet == "INT-1")))  //Watertight stiffener
			{
				// Buckling stiffeners are evaluated only in the full load midship 3 hour scenario.
				// Other stiffeners are evaluated in every scenario that passed the outer test.
				if ( ! prStiffener.IsBucklingStiffener || loadScenario == HSLCLoadScenarioEnum.FullLoad_MidShip_3hours)
				{	

Calculate_sigma_hgefc6613c_b8cf_4e85_8f86_beb14a0674e0( ref prStiffener, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw , ref sigma_w_LC , Service );
Initialize_Results_Object51e4a30f_f6bd_460f_9977_eff66f36f7a1( ref XPositionInmm, ref shipHM, ref prStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref Msw, ref Mw_LC, ref resultsSY, ref sigma_hg, ref Z_min, ref Longitudinal , Service );
Calculate_bending_moment_m_factor( ref shipHM, ref prStiffener, ref prCrossSection, ref prLocalScantling, ref IsWatertight, ref IsTank, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref m , Service );
Calculate_requirement_for_section_modulus( ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref prCrossSection, ref Msw, ref Mw_LC, ref f1, ref ZAct, ref ZReq, ref ZReqBottom, ref ZReqDeck, ref SigmaPerm, ref sectModEntry, ref Zb, ref Zd , Service );
Variables7eb6467c_7013_4bd2_83f4_3592ad37952e( ref prStiffener, ref f1, ref ZAct, ref ZReq, ref SeaPressure, ref Slamming, ref isPlate, ref yield, ref YPositionInmm, ref ZPositionInmm , Service );

					// The material flag alone picks the rule set for the allowable stress.
					if (isAluminium)
					{ 
						Calculate_Minimum_Section_Modulus( ref shipHM, ref p_tot, ref l_bdg, ref prLocalScantling, ref isWelded, ref IsWatertight, ref resultsSY, ref Z_min, ref f1, ref m, ref SeaPressure, ref Slamming, ref isPlate, ref sigma , Service );
					}
					else //Steel per Pt.3 Ch.2 Sec.5 B
					{
Calculate_Minimum_Section_Modulus2b4ff3e7_8eb3_439f_b555_d221a60eb62a( ref shipHM, ref prStiffener, ref p_tot, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref IsWatertight, ref resultsSY, ref Z_min, ref XPositionInm, ref Longitudinal, ref m, ref ZAct, ref ZReq, ref ZReqBottom, ref ZReqDeck, ref Zb, ref Zd, ref SeaPressure, ref Slamming, ref isPlate, ref sigma, ref yield, ref ZPositionInmm, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight , Service );
					}
// Runs on both material paths, after Z_min and sigma are set.
Write_results_to_array( ref resultsSY, ref Z_min, ref f1, ref m, ref ZAct, ref ZReq, ref sigma , Service );
				}
// Runs whenever the outer test passes, including when the buckling test above skipped the
// calculation.
Add_Results_Objecte6d20071_5954_4b65_b923_e8db342c1122( ref prStiffener, ref resultsSY , Service );
			}	
		}
			return true;
		}

    }
}
