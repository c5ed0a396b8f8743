/*
 * Checks hull girder strength at one longitudinal position of a cross section and stores the
 * results. RunLinkCompiled drives every step in a fixed order and keeps all shared state in its
 * own locals, which it passes by ref. Each step reads values that an earlier step wrote, so the
 * order matters. The first phase loops over load scenarios, the first loading condition, bottom
 * and deck positions, every prescriptive plate and four wave cases, and collects section-modulus
 * and sigma-L rows. The second phase searches the plates that carry shear for the smallest Q_R,
 * checks the permissible vertical shear force at that plate for each loading condition, and writes
 * all four result tables before handing over to the yielding-strength diagram.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.HSLC;
using GALDALOR.Brix.Units;

namespace Scripting
{
    /// <summary>
    /// Task-diagram class made only of static step methods, each of which returns true. Steps
    /// exchange data purely through ref parameters owned by RunLinkCompiled, so a step's result is
    /// whatever it leaves in those variables.
    /// </summary>
    public class CHSLCPrescriptive_HullGirderStrengthReq : TaskDiagramBase
    {
		/// <summary>
		/// Shared rule-formula entry point used by every Rules.* call below.
		/// </summary>
		public static AllRuleBases Rules => AllRuleBases.Instance;
// -------------------------------------
// Rule task collection: Task.Set_common_variables
// -------------------------------------
public static bool Set_common_variables
( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double Iy, ref double CentroidZ, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref double XPositionInm, ref string hdf5Group, ref double y_deckCorner, ref double z_deckCorner, ref bool deckCornerOk, ref string warningString, IRuleService Service = null )
{
	// Resets the per-run plate and material state before the loops start. isWelded begins as true,
	// and every later step that sets it also sets true.
	prCrossSection = null;
    prPlate = null;
    isAluminium = false;
    isWelded = true;
    // Rule formulas take the position in metres, so 12500 mm becomes 12.5 m here. Later steps
    // multiply by 1000 again when they store XPos.
    XPositionInm = XPositionInmm / 1000;
    // The group path is "HullGirderStrength/" followed by the cross-section name. It is returned
    // to RunLinkCompiled as hdf5Group and handed to every table writer.
    hdf5Group = "HullGirderStrength/" + crossSection.GetCrossSectionName();
    // Fills y_deckCorner and z_deckCorner, and Calc_sigma_L uses z_deckCorner as the deck-side
    // extreme. A failed lookup only adds a warning, so the run continues with whatever corner
    // values are left.
    deckCornerOk = CrossSectionUtils.GetCrossSectionDeckCorner( crossSection, shipHM.MainDimensions.D, shipHM.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);

    if (!deckCornerOk)
    {
        ErrorList.AddWarning( warningString, "" );
    }
            
    return true;
}

// -------------------------------------
// Rule task collection: Task.Clear_old_results
// -------------------------------------
public static bool Clear_old_resultsb4e0314e_46a6_47db_b989_d6374c6a6b7f( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, IRuleService Service = null )
{
	// Fetches the prescriptive calculation object attached to the cross section. The main loop
	// later reads prCrossSection.AllPrPlates, so the run depends on this lookup returning an
	// object.
	prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveStrengthCalculation);
	if (prCrossSection != null)
	{
		// Empties results from a previous run, so AddSectionModulusRequirementEntry calls in this
		// run start from a cleared set.
		prCrossSection.ClearResults();
	}

    return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize_variables
// -------------------------------------
public static bool Initialize_variables27fa5f4c_b78e_4a8d_aded_dac52c526d31( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray, ref RuleInterfaces.HSLC.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray, ref GALDALOR.Nauticus.Hull.Model.ListHSLCSagHogCreHolEnum sagHogCreHolArray, ref RuleInterfaces.HSLC.ListHGSectModReq sectModReqArray, ref RuleInterfaces.HSLC.SigmaLRequirement sigmaLRequirement, ref RuleInterfaces.HSLC.ListSigmaLRequirement sigmaLReqArray, IRuleService Service = null )
{
	// minMax.minZ becomes the bottom extreme when Calc_sigma_L measures the distance to the
	// neutral axis.
	minMax = new GALDALOR.Nauticus.Hull.CrossSection.MMinMax();
    crossSection.FindMinMax(ref minMax);
    
    loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum();
    // Only the DI scenario is listed, so the scenario loop in RunLinkCompiled runs exactly once.
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.DI);
    
    hullGirderStrengthPosArray = new RuleInterfaces.HSLC.ListEnumHullGirderStrengthPos();
    // Positions are evaluated in the order Bottom then Deck.
    // Calculate_requirement_for_section_modulus and the sigma-L steps handle only these two
    // values.
    hullGirderStrengthPosArray.Add(EnumHullGirderStrengthPos.Bottom);
    hullGirderStrengthPosArray.Add(EnumHullGirderStrengthPos.Deck);

    sagHogCreHolArray = new GALDALOR.Nauticus.Hull.Model.ListHSLCSagHogCreHolEnum();
    // All four wave cases are listed. Set_stillwater_and_wave_bending_moments maps each one to a
    // still water and wave moment pair.
    sagHogCreHolArray.Add(GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum.Sag);
    sagHogCreHolArray.Add(GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum.Hog);
    sagHogCreHolArray.Add(GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum.Crest);
    sagHogCreHolArray.Add(GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum.Hollow);

    // The result lists start empty here, are appended to inside the nested loops, and are written
    // to HDF5 once after the loops end.
    sectModReqArray = new RuleInterfaces.HSLC.ListHGSectModReq();

    sigmaLRequirement = null;
    sigmaLReqArray = new RuleInterfaces.HSLC.ListSigmaLRequirement();

    return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize
// -------------------------------------
public static bool Initialize899bb43a_34e2_4d5f_af1e_c102aca4ec10( IRuleService Service = null )
{
	// Placeholder step that does nothing and returns true.
	return true;
}

// -------------------------------------
// Rule task collection: Task.Get_Loading_Conditions
// -------------------------------------
public static bool Get_Loading_Conditions9b6280b1_9c55_4e55_b717_8194fd0b1eec( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.ListHSLCLoadingCondition loadingConditionsArray, IRuleService Service = null )
{
    // Takes the ship's prescriptive loading condition list and trims it to its first entry. With 3
    // conditions, RemoveRange(1, 2) keeps index 0. A list of 0 or 1 is left unchanged, and an
    // empty list means the loading-condition loop body never runs.
    loadingConditionsArray = shipHM.Loads.HSLCPrescriptive.LoadingConditions;
    // Get all loading conditions and only use the first
    if (loadingConditionsArray.Count > 1)
    {
        loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count - 1);
    }

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_current_Loading_Condition
// -------------------------------------
public static bool Set_current_Loading_Condition( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, IRuleService Service = null )
{
    //Set ship.Loads.CurrentCondition from the loadingceonditions array.

	shipHM.Loads.CurrentCondition = loadingCondition.Condition;
    // Sets both the condition and the full loading condition on shipHM.Loads. RunLinkCompiled
    // calls this before the bending-moment steps for the same condition.
    shipHM.Loads.CurrentLoadingCondition = loadingCondition;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Stillwater_bending_moments_sag_hog
// -------------------------------------
public static bool Stillwater_bending_moments_sag_hog798616fe_6926_4b2f_be2a_e8b2aca01660( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double Mswh, ref double Msws, ref double Mswh_mid, ref double Msws_mid, ref double Mwh, ref double Mws, ref double Mwh_mid, ref double Mws_mid, ref double Msws_user, ref double Mswh_user, IRuleService Service = null )
{
	// Zeroes every output so each loading condition starts from defined values even if a rule call
	// leaves an out value unchanged.
	Mswh = 0;
	Msws = 0;
	Mswh_mid = 0;
	Msws_mid = 0;
	Mwh = 0;
	Mws = 0;
	Mwh_mid = 0;
	Mws_mid = 0;

	// Get wave bending moments
	Rules.MB_hog_Pt3_Ch1_Sc4_151_OK( shipHM, XPositionInm, out Mswh_mid, out Mswh, out Mwh_mid, out Mwh );
	Rules.MB_sag_Pt3_Ch1_Sc4_151_OK( shipHM, XPositionInm, out Msws_mid, out Msws, out Mws_mid, out Mws );

	// Get sstillwater bending moments:
	Msws_user = 0;
	Mswh_user = 0;
	// Input of user values has priority.
	Msws_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.Sag, XPositionInm);
	Mswh_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.Hog, XPositionInm);

	// Msws and Mswh with user values are handled in the following script.
	if (Msws_user != 0)
	{
		// A nonzero user value replaces the rule value. For example, a user sag moment of -350
		// replaces Msws, while 0 keeps the rule result.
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

	// Get half the bending moment (abs-value)
	if (Msws_user > 0)
	{
		// Only a positive user sag value is halved, for example 800 becomes 400. Msws has already
		// taken the unhalved value, so this changes only Msws_user.
		Msws_user = 0.5 * Msws_user;
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize_rule_interfaces
// -------------------------------------
public static bool Initialize_rule_interfaces( IRuleService Service = null )
{
	return true;
}

// -------------------------------------
// Rule task collection: Task.Wave_bending_moments_sag_hog_cre_hol
// -------------------------------------
public static bool Wave_bending_moments_sag_hog_cre_hol2bf6c44a_f5ab_4612_a3ea_be4271bba1c0( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInm, ref double Mwh, ref double Mws, ref double Mwh_mid, ref double Mws_mid, ref double Mswh_notused, ref double Msws_notused, ref double Mswh_mid_notused, ref double Msws_mid_notused, ref double Mbc_mid, ref double Mbh_mid, ref double Mbc, ref double Mbh, IRuleService Service = null )
{
	// Declare bending moments
	Mwh = 0;
	Mws = 0;

	// Get wave bending moments
	Rules.MB_hog_Pt3_Ch1_Sc4_151_OK( shipHM, XPositionInm, out Mswh_mid_notused, out Mswh_notused, out Mwh_mid, out Mwh );
	Rules.MB_sag_Pt3_Ch1_Sc4_151_OK( shipHM, XPositionInm, out Msws_mid_notused, out Msws_notused, out Mws_mid, out Mws );

	// Get the remaining bending moment requirements.
	Mbc_mid = 0;
	Mbh_mid = 0;
	Mbc = 0;
	Mbh = 0;
	// Crest and hollow give only wave moments. The moment-selection step pairs them with zero
	// still water moment.
	Rules.MB_crest_Pt3_Ch1_Sc4_123_OK( shipHM, XPositionInm, out Mbc_mid, out Mbc);
	Rules.MB_hollow_Pt3_Ch1_Sc4_133_OK( shipHM, XPositionInm, out Mbh_mid, out Mbh );

	return true;
}

// -------------------------------------
// Rule task collection: Task.Aluminium
// -------------------------------------
public static bool Aluminiumd5e57901_0354_4c52_9454_73c43392a09e( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref double f1, IRuleService Service = null )
{
	// isAluminium decides which Materials variant RunLinkCompiled calls next. f1 always takes the
	// welded factor of the plate material.
	isAluminium = prPlate.MaterialLib.IsAluminium;
	isWelded = true;
	f1 = prPlate.MaterialLib.Factor_f1_welded;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Materials
// -------------------------------------
public static bool Materials( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double f1BT, ref double f1S, ref double f1DK, ref double f1, ref string AluGrade, ref string AluGradeBT, ref string AluGradeS, ref string AluGradeDK, IRuleService Service = null )
{
	// A plate can be bottom, side and strength deck at once, so more than one branch may run.
	// f1BT, f1S and f1DK are RunLinkCompiled locals that persist across plates. A later plate
	// overwrites them, and a kind the current plate is not keeps the value of an earlier plate.
	AluGrade = prPlate.MaterialLib.Name;
	if (prPlate.IsBottom)
	{
		f1BT = f1;
		AluGradeBT = AluGrade;
	}
	if (prPlate.IsSide)
	{
		f1S = f1;
		AluGradeS = AluGrade;
	}
	if (prPlate.IsStrengthDeck)
	{
		f1DK = f1;
		AluGradeDK = AluGrade;
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Materials
// -------------------------------------
public static bool Materialsc7fb3d09_464c_484a_a3e3_2a5ddb51016c( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double f1BT, ref double f1S, ref double f1DK, ref double f1, ref string SteelGradeDK, ref string SteelGradeS, ref string SteelGradeBT, ref string SteelGrade, IRuleService Service = null )
{
	// Steel counterpart of Materials with the same carry-over rule: each of f1BT, f1S and f1DK
	// keeps the value from the last plate of that kind processed so far.
	SteelGrade = prPlate.MaterialLib.Name;
	if (prPlate.IsBottom)
	{
		f1BT = f1;
		SteelGradeBT = SteelGrade;
	}
	if (prPlate.IsSide)
	{
		f1S = f1;
		SteelGradeS = SteelGrade;
	}
	if (prPlate.IsStrengthDeck)
	{
		f1DK = f1;
		SteelGradeDK = SteelGrade;
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_SigmaPerm
// -------------------------------------
public static bool Set_SigmaPerm( ref double f1BT, ref double f1S, ref double f1DK, ref double f1AD, ref double sigmaPermBottom, ref double sigmaPermSide, ref double sigmaPermDeck, ref double sigmaPermTop, IRuleService Service = null )
{
	// Zeroed first so each permitted stress has a value if a rule call leaves its out value
	// unchanged.
	sigmaPermBottom = 0;
	sigmaPermSide = 0;
	sigmaPermDeck = 0;
	sigmaPermTop = 0;
	// Each permitted stress comes from the same rule fed with the factor for that region. A region
	// whose f1 is still 0 gets whatever the rule returns for f1 = 0.
	Rules.Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(f1BT, out sigmaPermBottom);
	Rules.Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(f1S, out sigmaPermSide);
	Rules.Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(f1DK, out sigmaPermDeck);
	Rules.Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(f1AD, out sigmaPermTop);

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hold
// -------------------------------------
public static bool Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hold5615ce2_25b4_4a6c_9d91_4e0cc3f250fc( ref double Mswh, ref double Msws, ref double Mwh, ref double Mws, ref double Mbc, ref double Mbh, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref double Msw, ref double Mw, IRuleService Service = null )
{
	Msw = 0;
	Mw = 0;

	// Sag and hog pair their still water moment with their wave moment. For example, Sag with Msws
	// = -400 and Mws = -900 gives Msw = -400 and Mw = -900. Crest and hollow use zero still water.
	// Any other value leaves both at 0.
	if (sagHogCreHol == HSLCSagHogCreHolEnum.Sag)
	{
		Msw = Msws;
		Mw = Mws;
	}
	else if (sagHogCreHol == HSLCSagHogCreHolEnum.Hog)
	{
		Msw = Mswh;
		Mw = Mwh;
	}
	else if (sagHogCreHol == HSLCSagHogCreHolEnum.Crest)
	{
		Msw = 0;
		Mw = Mbc;
	}
	else if (sagHogCreHol == HSLCSagHogCreHolEnum.Hollow)
	{
		Msw = 0;
		Mw = Mbh;
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Calculate_requirement_for_section_modulus
// -------------------------------------
public static bool Calculate_requirement_for_section_modulus5ed60fe5_280e_4c69_93fd_1c46eaaf0d1e( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.HSLC.EnumHullGirderStrengthPos position, ref double sigmaPermBottom, ref double sigmaPermDeck, ref double Msw, ref double Mw, ref double Z, ref double ZReq, ref double Zh, ref double Zb, ref double Zd, ref double sigmaPerm, IRuleService Service = null )
{
	ZReq = 0;

    // Scales the stored section moduli by 1e6, so 0.85 becomes 850000. Zh is computed but neither
    // position branch selects it.
    Zh = Math.Pow(10, 6) * prCrossSection.SectionModulusAtSide;
    Zb = Math.Pow(10, 6) * prCrossSection.SectionModulusAtBottom_HSLC;
    Zd = Math.Pow(10, 6) * prCrossSection.SectionModulusAtDeck;

    // Selects the section modulus and permitted stress for the current position. A position other
    // than Bottom or Deck would leave Z and sigmaPerm at their incoming values.
    if (position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Bottom)
    {
        Z = Zb;
        sigmaPerm = sigmaPermBottom;
    }
    else if (position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Deck)
    {
        Z = Zd;
        sigmaPerm = sigmaPermDeck;
    }

    // ZReq is the absolute value of (Msw + Mw) divided by sigmaPerm, times 1000. For example,
    // (-400 - 900) / 130 * 1000 gives 10000 after the sign is dropped, so sag and hog compare the
    // same way against Z.
    ZReq = Math.Abs( (Msw + Mw) / sigmaPerm * Math.Pow(10, 3));

    return true;
}

// -------------------------------------
// Rule task collection: Task.Calculate_min_requirement_for_section_modulus
// -------------------------------------
public static bool Calculate_min_requirement_for_section_modulus( ref double Z, ref double ZReq, ref string ZOK, IRuleService Service = null )
{
	// Stores a text verdict that is copied into the result rows. Equality passes, so Z = 10000
	// against ZReq = 10000 gives "Yes".
	ZOK = "No!";
	if (Z >= ZReq)
	{
		ZOK = "Yes";
	}
	
	return true;
}

// -------------------------------------
// Rule task collection: Task.Write_results_to_array
// -------------------------------------
public static bool Write_results_to_array6a1f0e86_d848_4f96_b956_761bceaab14f( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double XPositionInm, ref double f1BT, ref double f1DK, ref RuleInterfaces.HSLC.ListHGSectModReq sectModReqArray, ref RuleInterfaces.HSLC.HGSectModReq sectModReq, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref RuleInterfaces.HSLC.EnumHullGirderStrengthPos position, ref double f1, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref double Msw, ref double Mw, ref double Z, ref double ZReq, ref string ZOK, ref double sigmaPerm, IRuleService Service = null )
{
    // Add data to array

    if (prPlate.IsBottom && position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Bottom && f1BT > 0)
    {
        // A bottom row is written only for a bottom plate, at the Bottom position, and once some
        // bottom plate has set f1BT above 0. Because this runs inside the plate loop, every
        // qualifying plate adds one row per wave case with the same Z and ZReq.
        sectModReq = new HGSectModReq();
        // Converts back to millimetres, so 12.5 m becomes 12500.
        sectModReq.XPos = XPositionInm * 1000;
        sectModReq.LoadScenario = loadScenario.ToString();
        sectModReq.SagHogCreHol = sagHogCreHol.ToString();
        sectModReq.SectMod = Z;
        sectModReq.SectModReq = ZReq;
        sectModReq.SigmaPerm = sigmaPerm;
        sectModReq.Msw = Msw;
        sectModReq.Mw = Mw;
        sectModReq.SectModOK = ZOK.ToString();
        sectModReq.f1 = f1BT; 
        sectModReq.Position = "Bottom";
        // Also records the absolute required modulus on the cross section's own results, tagged
        // with position, wave case, scenario and loading condition.
        prCrossSection.AddSectionModulusRequirementEntry(Math.Abs(ZReq), GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EnumCalcPosition.Bottom, sagHogCreHol, loadScenario, loadingCondition);
        sectModReqArray.Add(sectModReq);
    }
    else if( prPlate.IsDeck && position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Deck && f1DK > 0)
    {
        // The deck branch checks IsDeck, while the Materials steps set f1DK from IsStrengthDeck
        // plates. A deck row therefore needs f1DK above 0 from some earlier strength-deck plate.
        sectModReq = new HGSectModReq();
        sectModReq.XPos = XPositionInm * 1000;
        sectModReq.LoadScenario = loadScenario.ToString();
        sectModReq.SagHogCreHol = sagHogCreHol.ToString();
        sectModReq.SectMod = Z;
        sectModReq.SectModReq = ZReq;
        sectModReq.SigmaPerm = sigmaPerm;
        sectModReq.Msw = Msw;
        sectModReq.Mw = Mw;
        sectModReq.SectModOK = ZOK.ToString();
        sectModReq.f1 = f1DK;
        sectModReq.Position = "Deck";
        prCrossSection.AddSectionModulusRequirementEntry(Math.Abs(ZReq), GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EnumCalcPosition.Deck, sagHogCreHol, loadScenario, loadingCondition);
        sectModReqArray.Add(sectModReq);
    }

	return true;
}

// -------------------------------------
// Rule task collection: Task.Calc_sigma_L
// -------------------------------------
public static bool Calc_sigma_L( ref double Iy, ref double CentroidZ, ref double z_deckCorner, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref RuleInterfaces.HSLC.EnumHullGirderStrengthPos position, ref double Msw, ref double Mw, ref double sigmaL, ref double distToNA, ref double Z_A, IRuleService Service = null )
{
	// Zeroed so a position outside Bottom or Deck leaves distToNA at 0 before the division below.
	sigmaL = 0;
	distToNA = 0;
	Z_A = 0;

	// Get min and max coordinates from pre-knowledge of the yz-coordinate system
	if (position == EnumHullGirderStrengthPos.Bottom)
	{
		// Bottom distance from the centroid to the lowest point, scaled by 1/1000. For example,
		// CentroidZ = 3200 and minZ = 0 give 3.2.
		distToNA = Math.Abs((CentroidZ - minMax.minZ) / 1000);
	}
	else if (position == EnumHullGirderStrengthPos.Deck)
	{
		// Only CentroidZ is divided by 1000 here, and z_deckCorner is used as it stands. For
		// example, z_deckCorner = 6.0 and CentroidZ = 3200 give |6.0 - 3.2| = 2.8.
		distToNA = Math.Abs(z_deckCorner - CentroidZ / 1000);
	}

	// Iy is passed in from the caller of RunLinkCompiled. A distToNA of 0 makes this a double
	// division that yields infinity rather than throwing.
	Z_A = Iy / distToNA;

	// sigma_L depends only on the moments and Z_A, not on the current plate. Rows written for
	// different plates differ only where the f1 values have changed.
	Rules.sigma_L_OK(Msw, Mw, Z_A, out sigmaL);

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_sigma_perm
// -------------------------------------
public static bool Set_sigma_perm_( ref RuleInterfaces.HSLC.EnumHullGirderStrengthPos position, ref double sigmaPermBottom, ref double sigmaPermDeck, ref double sigmaPerm, IRuleService Service = null )
{
	// Reselects the permitted stress for the position, so the sigma-L check does not rely on the
	// value the section-modulus step left in sigmaPerm.
	sigmaPerm = 0;

    if (position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Bottom)
    {
        sigmaPerm = sigmaPermBottom;
    }
    else if (position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Deck)
    {
        sigmaPerm = sigmaPermDeck;
    }

    return true;
}

// -------------------------------------
// Rule task collection: Task.Write_results_to_array
// -------------------------------------
public static bool Write_results_to_array84a40bc7_e09e_4fda_a05d_a6c56058d916( ref double XPositionInmm, ref double f1BT, ref double f1DK, ref RuleInterfaces.HSLC.SigmaLRequirement sigmaLRequirement, ref RuleInterfaces.HSLC.ListSigmaLRequirement sigmaLReqArray, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref RuleInterfaces.HSLC.EnumHullGirderStrengthPos position, ref double f1, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref double Msw, ref double Mw, ref double sigmaL, ref double Z_A, ref double sigmaPerm, IRuleService Service = null )
{
	// Add data to array
	sigmaLRequirement = new SigmaLRequirement();
	sigmaLRequirement.XPos = XPositionInmm;  // keep the mm length
	sigmaLRequirement.LoadScenario = loadScenario.ToString();
	sigmaLRequirement.SagHogCreHol = sagHogCreHol.ToString();
	sigmaLRequirement.Msw = Msw;
	sigmaLRequirement.Mw = Mw;
	sigmaLRequirement.Z_A = Z_A;
	sigmaLRequirement.Sigma_L = sigmaL;
	sigmaLRequirement.Sigma_L_perm = sigmaPerm;
	// The f1 stored depends on the position, and the verdict compares the absolute stress. For
	// example, sigmaL = -120 against sigmaPerm = 130 gives "Yes".
	if (position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Bottom )
	{
		sigmaLRequirement.Position = "Bottom";
		sigmaLRequirement.f1 = f1BT;
	}
	else if (position == RuleInterfaces.HSLC.EnumHullGirderStrengthPos.Deck )
	{
		sigmaLRequirement.Position = "Deck";
		sigmaLRequirement.f1 = f1DK;
	}
	if (Math.Abs(sigmaL) <= sigmaPerm)
	{
		sigmaLRequirement.RequirementOK = "Yes";
	}
	else
	{
		sigmaLRequirement.RequirementOK = "No!";
	}
	// Appended on every wave-case iteration without any plate filter. The table therefore holds
	// positions times plates times four rows.
	sigmaLReqArray.Add(sigmaLRequirement);

	return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize_
// -------------------------------------
public static bool Initialize156ed41b_1b19_47fd_b123_4c0ee8981812( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref string XPosition, ref bool createGrossEffectiveThicknessResultObjects, ref GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray, ref RuleInterfaces.HSLC.ListShearStressRequirement shearStressReqArray, ref RuleInterfaces.HSLC.ListShearStress shearStressArray, IRuleService Service = null )
{
	// Fresh lists for the shear phase. They are independent of the section-modulus and sigma-L
	// lists written earlier.
	shearStressArray = new RuleInterfaces.HSLC.ListShearStress();
	shearStressReqArray = new RuleInterfaces.HSLC.ListShearStressRequirement();

	loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum();
	// Again only DI, so the shear scenario loop runs once.
	loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.DI);
	
	// These are static display-unit settings on the Quantity types, so they affect all later
	// formatting of these quantities, not just this run.
	GALDALOR.Brix.Units.Quantity<ForcePerUnitLength>.DisplayUnit = ForcePerUnitLength.NewtonPerMeter;
    // XPositionInmm is replaced from the frame number string in XPosition. XPositionInm was
    // derived earlier from the incoming value, so shear rows use that metre value, while the table
    // writers below receive this updated millimetre value.
    GALDALOR.Brix.Units.Quantity<Length>.DisplayUnit = Length.Millimeter;

    // Convert frame number to length of ship
    XPositionInmm = shipHM.FrameTable.GetPosOfFrameNo(XPosition);
    createGrossEffectiveThicknessResultObjects = false;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize
// -------------------------------------
public static bool Initialize_Q_R( ref bool Q_R_isInitialized, ref double Q_R, IRuleService Service = null )
{
	// Reset once per load scenario so the minimum Q_R search starts fresh for each scenario.
	Q_R = 0;
	Q_R_isInitialized = false;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Aluminium
// -------------------------------------
public static bool Aluminium3264c431_2de8_498b_9f30_472cd951fba3( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, IRuleService Service = null )
{
	// Replaces RunLinkCompiled's prPlate with the prescriptive object of the mesh plate.
	// Get_thickness_plate and Set_TauPerm then read this plate.
	prPlate = (PrPlate)mPlate.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveStrengthCalculation);
	isAluminium = prPlate.MaterialLib.IsAluminium;
	isWelded = true;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize_parameters
// -------------------------------------
public static bool Initialize_parameters( ref double f1_plate, ref double tau_perm, ref double t_act, ref double q_v, IRuleService Service = null )
{
	// Clears per-plate values before they are refilled for the next plate.
	q_v = 0;
	t_act = 0;
	tau_perm = 0;
	f1_plate = 0;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Get_thickness_plate
// -------------------------------------
public static bool Get_thickness_plate( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double t_act, IRuleService Service = null )
{
	// The gross thickness is the t_act fed into the Q_R rule.
	t_act = prPlate.GrossThickness;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_TauPerm
// -------------------------------------
public static bool Set_TauPerm( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref double f1_plate, ref double tau_perm, IRuleService Service = null )
{
	f1_plate = prPlate.MaterialLib.Factor_f1_welded;
	// Always computes the steel value first. For aluminium, the second rule overwrites tau_perm
	// using the welded flag.
	Rules.Allowable_hgshear_Pt3_Ch2_Sc4_313_OK(f1_plate, out tau_perm);
	if (isAluminium)
	{
		Rules.Allowable_hgshear_Alu_Pt3_Ch3_Sc4_313_OK(f1_plate, isWelded, out tau_perm);
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_q_vi_max___0_0
// -------------------------------------
public static bool Set_q_vi_max___0_0( ref double q_v_max, IRuleService Service = null )
{
	// Reset per plate so the maximum search covers only this plate's load calculation points.
	q_v_max = 0;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Calc_max_q_v
// -------------------------------------
public static bool Calc_max_q_v( ref double q_v_temp, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double q_v_max, IRuleService Service = null )
{
	// Negates the unit shear force and keeps the largest magnitude together with its sign. For
	// forces 40, -55 and 30, the temps are -40, 55 and -30, giving 55. On ties the earlier value
	// stays, and with no points the result stays 0.
	q_v_temp = -prLCP.UnitShearForceZ;
	if( Math.Abs(q_v_temp) > Math.Abs(q_v_max))
	{
		q_v_max = q_v_temp;
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Q_R_for_plate
// -------------------------------------
public static bool Q_R_for_plate( ref bool Q_R_isInitialized, ref double Q_R, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref double Q_R_plate, ref double q_v_max, ref double tau_perm, ref double t_act, ref double q_v, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, IRuleService Service = null )
{
	// Q_R_plate stays 0 when |q_v| is at most 1e-10. Such a plate is still written to the shear
	// table but never becomes the critical plate.
	Q_R_plate = 0;
	q_v = q_v_max;
	if( Math.Abs(q_v) > 1.0e-10)
	{
		Rules.Q_R_OK(tau_perm, t_act, q_v, out Q_R_plate);
		// The first evaluated plate seeds Q_R, and after that a strictly smaller value wins. For
		// 5200, 4800 and 4900 the result is 4800, together with its panel and plate.
		if (!Q_R_isInitialized)
		{
			Q_R_isInitialized = true;
			Q_R = Q_R_plate;
			criticalPanel = mPanel;
			criticalPlate = mPlate;
		}
		else if (Q_R_plate < Q_R)
		{
			Q_R = Q_R_plate;
			criticalPanel = mPanel;
			criticalPlate = mPlate;
		}
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Write_results_to_array
// -------------------------------------
public static bool Write_results_to_array52293e53_955e_4560_ab27_1d680eb993c4( ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref RuleInterfaces.HSLC.ShearStress shearStressVar, ref RuleInterfaces.HSLC.ListShearStress shearStressArray, ref double Q_R_plate, ref double f1_plate, ref double tau_perm, ref double t_act, ref double q_v, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, IRuleService Service = null )
{
	// Add data to array
	shearStressVar = new ShearStress();
	// One row per plate with positive shear efficiency, including plates whose Q_R_plate stayed 0.
	shearStressVar.XPos = XPositionInm*1000;  // Keep the mm length
	shearStressVar.Panel_ScriptID = mPanel.ScriptId;
	shearStressVar.Panel = mPanel.Name;
	shearStressVar.Plate_ScriptID = mPlate.ScriptId;
	shearStressVar.Plate = mPlate.Name;
	shearStressVar.StartY = mPlate.StartPoint.Y;
	shearStressVar.StartZ = mPlate.StartPoint.Z;
	shearStressVar.EndY = mPlate.EndPoint.Y;
	shearStressVar.EndZ = mPlate.EndPoint.Z;
	shearStressVar.LoadScenario = loadScenario.ToString();
	shearStressVar.tau_perm = tau_perm;
	shearStressVar.f1 = f1_plate;
	shearStressVar.Q_R_plate = Q_R_plate;
	shearStressVar.q_v = q_v;
	shearStressVar.t_act = t_act;
	shearStressArray.Add(shearStressVar);

	return true;
}

// -------------------------------------
// Rule task collection: Task.Get_Loading_Conditions
// -------------------------------------
public static bool Get_Loading_Conditions5985121c_7b05_4ef0_ada3_c2d326745830( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.ListHSLCLoadingCondition loadingConditionsArray, IRuleService Service = null )
{
    // Same trimming as in the bending phase. It runs inside the scenario loop after the plate
    // search, on whatever the loading condition list holds by then.
    loadingConditionsArray = shipHM.Loads.HSLCPrescriptive.LoadingConditions;
    // Get all loading conditions and only use the first
    if (loadingConditionsArray.Count > 1)
    {
        loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count - 1);
    }

	return true;
}

// -------------------------------------
// Rule task collection: Task.Set_current_Loading_Condition
// -------------------------------------
public static bool Set_current_Loading_Condition53618cac_d22c_48a9_8a9a_43aa9cf3cde1( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, IRuleService Service = null )
{
    //Set ship.Loads.CurrentCondition from the loadingceonditions array.

	shipHM.Loads.CurrentCondition = loadingCondition.Condition; //This property is used in the following functions
    // Must run before the shear force steps for this condition.
    shipHM.Loads.CurrentLoadingCondition = loadingCondition;

	return true;
}

// -------------------------------------
// Rule task collection: Task.Get_vertical_still_water_shear_force
// -------------------------------------
public static bool Get_vertical_still_water_shear_force( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref double Qswh_user, ref double Qsws, ref double Qswh, ref double Qws, ref double Qwh, ref double Qsws_user, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, IRuleService Service = null )
{
	// The boolean argument is true for the value assigned to Qswh_user and false for Qsws_user.
	Qswh_user = loadingCondition.GetHSLCStillWaterShearForceSA(loadScenario, true, XPositionInm, false);
	Qsws_user = loadingCondition.GetHSLCStillWaterShearForceSA(loadScenario, false, XPositionInm, false);
	Qws = 0;
	Qwh = 0;
	Qsws = 0;
	Qswh = 0;

	// Get vertical shear forces
	Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qsws, out Qws);
	Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qswh, out Qwh);
	
	if (Qsws_user != 0)
	{
		Qsws = Qsws_user;
	}
	else
	{
		Qsws = Qsws;
	}
	if (Qswh_user != 0)
	{
		Qswh = Qswh_user;
	}
	else
	{
		Qswh = Qswh;
	}
	// Only a positive user sag value is halved. Qsws has already taken the unhalved value.
	if (Qsws_user > 0)
	{
		Qsws_user = 0.5 * Qsws_user;
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Initialize_rule_interfaces
// -------------------------------------
public static bool Initialize_rule_interfacesa304b43c_61ad_4b82_8388_be30c27953cb( IRuleService Service = null )
{
	return true;
}

// -------------------------------------
// Rule task collection: Task.Get_vertical_wave_shear_force
// -------------------------------------
public static bool Get_vertical_wave_shear_force( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInm, ref double Qswh_notused, ref double Qsws_notused, ref double Qxh, ref double Qws, ref double Qwh, ref double Qxc, IRuleService Service = null )
{
	// Wave shear forces
	Qxc = 0;
	Qxh = 0;

	// Recomputes the wave shear forces. The still water outputs go into the *_notused locals, so
	// the user-adjusted Qsws and Qswh survive.
	Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qsws_notused, out Qws);
	Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qswh_notused, out Qwh);
	Rules.Q_crest_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qxc);
	Rules.Q_hollow_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qxh);

	return true;
}

// -------------------------------------
// Rule task collection: Task.Acceptance_criteria__permissible_vertical_shear_force
// -------------------------------------
public static bool Acceptance_criteria__permissible_vertical_shear_force( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref double Q_R, ref double Qswh_perm, ref double Qsws_perm, ref double Qswh_p, ref double Qsws_p, ref bool statusOK_neg, ref bool statusOK_pos, ref double Qsws, ref double Qswh, ref double Qws, ref double Qwh, IRuleService Service = null )
{
	//Positive
	Rules.PermissibleVerticalShearForce(shipHM, loadScenario, Qsws, Qsws_p /* input of user value */, Q_R, Qws, out statusOK_pos, out Qsws_perm);

	//Negative
	Rules.PermissibleVerticalShearForce(shipHM, loadScenario, Qswh, Qswh_p /* input of user value */, Q_R, Qwh, out statusOK_neg, out Qswh_perm);

	return true;
}

// -------------------------------------
// Rule task collection: Task.Save_to_shearStressReq
// -------------------------------------
public static bool Save_to_shearStressReq( ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref double Q_R, ref RuleInterfaces.HSLC.ListShearStressRequirement shearStressReqArray, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref RuleInterfaces.HSLC.ShearStressRequirement shearStressReq_Pos, ref double Qswh_perm, ref double Qsws_perm, ref bool statusOK_neg, ref bool statusOK_pos, ref double Qsws, ref double Qswh, ref double Qws, ref double Qwh, ref RuleInterfaces.HSLC.ShearStressRequirement shearStressReq_Neg, IRuleService Service = null )
{
	// Writes two rows per loading condition for the critical plate. The first row carries the
	// sag-based forces and the second the hog-based forces.
	shearStressReq_Pos = new ShearStressRequirement();
	shearStressReqArray.Add(shearStressReq_Pos);
	shearStressReq_Pos.XPos = XPositionInm * 1000;  // Keep the mm length
	shearStressReq_Pos.Panel_ScriptID = criticalPanel.ScriptId;
	shearStressReq_Pos.Panel = criticalPanel.Name;
	shearStressReq_Pos.Plate_ScriptID = criticalPlate.ScriptId;
	shearStressReq_Pos.Plate = criticalPlate.Name;
	shearStressReq_Pos.StartY = criticalPlate.StartPoint.Y;
	shearStressReq_Pos.StartZ = criticalPlate.StartPoint.Z;
	shearStressReq_Pos.EndY = criticalPlate.EndPoint.Y;
	shearStressReq_Pos.EndZ = criticalPlate.EndPoint.Z;
	shearStressReq_Pos.LoadScenario = loadScenario.ToString();
	shearStressReq_Pos.PosNeg = "Neg";
	shearStressReq_Pos.Q_R = Q_R;
	shearStressReq_Pos.Qsw = Qsws;
	shearStressReq_Pos.Qw = Qws;
	shearStressReq_Pos.Qsw_perm = Qsws_perm;
	// The verdict text follows the status returned for the sag-based check.
	if (statusOK_pos)
	{
		shearStressReq_Pos.PermVertShearForceOK = "Yes" ;
	}
	else
	{
		shearStressReq_Pos.PermVertShearForceOK = "No!" ;
	}

	shearStressReq_Neg = new ShearStressRequirement();
	shearStressReqArray.Add(shearStressReq_Neg);
	shearStressReq_Neg.XPos = XPositionInm * 1000;
	shearStressReq_Neg.Panel_ScriptID = criticalPanel.ScriptId;
	shearStressReq_Neg.Panel = criticalPanel.Name;
	shearStressReq_Neg.Plate_ScriptID = criticalPlate.ScriptId;
	shearStressReq_Neg.Plate = criticalPlate.Name;
	shearStressReq_Neg.StartY = criticalPlate.StartPoint.Y;
	shearStressReq_Neg.StartZ = criticalPlate.StartPoint.Z;
	shearStressReq_Neg.EndY = criticalPlate.EndPoint.Y;
	shearStressReq_Neg.EndZ = criticalPlate.EndPoint.Z;
	shearStressReq_Neg.LoadScenario = loadScenario.ToString();
	shearStressReq_Neg.PosNeg = "Pos";
	shearStressReq_Neg.Q_R = Q_R;
	shearStressReq_Neg.Qsw = Qswh;
	shearStressReq_Neg.Qw = Qwh;
	shearStressReq_Neg.Qsw_perm = Qswh_perm;
	// The verdict text follows the status returned for the hog-based check.
	if (statusOK_neg)
	{
		shearStressReq_Neg.PermVertShearForceOK = "Yes";
	}
	else
	{
		shearStressReq_Neg.PermVertShearForceOK = "No!";
	}

	return true;
}

// -------------------------------------
// Rule task collection: Task.Call_CHSLCPrescriptive_HullGirderYieldingStrengthTest
// -------------------------------------
public static bool Call_CHSLCPrescriptive_HullGirderYieldingStrengthTest( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref bool isAluminium, ref bool isWelded, ref string HDF5Group, IRuleService Service = null )
{
	// Hands over to the yielding-strength diagram with the same ship, cross section, position,
	// file path and group.
	CHSLCPrescriptive_HullGirderYieldingStrengthTest.RunLinkCompiled(ref shipHM, ref crossSection, ref XPositionInmm, ref HDF5Path, ref HDF5Group, ref isAluminium, ref isWelded, Service);

	return true;
}

		/// <summary>
		/// Runs the whole check in a fixed order. All intermediate state lives in locals declared
		/// here and passed by ref, so inserting a step means threading its variables through the
		/// same way.
		/// </summary>
		public static bool RunLinkCompiled( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string XPosition, ref double Iy, ref double CentroidZ, IRuleService Service = null )
	{
	// Uses the global service when none is passed in, and then passes it to every step.
	Service = Service ?? TaskDiagramBase.GlobalService;

        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
        bool isAluminium = false;
        bool isWelded = false;
        double XPositionInm = 0;
        string hdf5Group = "";
        // Declared outside the loops on purpose, so factors found on one plate stay available to
        // later plates and to the results steps.
        double f1BT = 0;
        double f1S = 0;
        double f1DK = 0;
        double f1AD = 0;
        double y_deckCorner = 0;
        double z_deckCorner = 0;
        bool deckCornerOk = false;
        string warningString = "";

        Set_common_variables(ref shipHM, ref XPositionInmm, ref ErrorList, ref crossSection, ref Iy, ref CentroidZ, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref XPositionInm, ref hdf5Group, ref y_deckCorner, ref z_deckCorner, ref deckCornerOk, ref warningString, Service);

        Clear_old_resultsb4e0314e_46a6_47db_b989_d6374c6a6b7f(ref crossSection, ref prCrossSection, Service);

        // minMax and the lists are created by Initialize_variables. They stay null until it runs,
        // and the loops that follow read them.
        GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax = null;
        GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray = null;
        RuleInterfaces.HSLC.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray = null;
        GALDALOR.Nauticus.Hull.Model.ListHSLCSagHogCreHolEnum sagHogCreHolArray = null;
        RuleInterfaces.HSLC.ListHGSectModReq sectModReqArray = null;
        RuleInterfaces.HSLC.HGSectModReq sectModReq = null;
        RuleInterfaces.HSLC.SigmaLRequirement sigmaLRequirement = null;
        RuleInterfaces.HSLC.ListSigmaLRequirement sigmaLReqArray = null;

        Initialize_variables27fa5f4c_b78e_4a8d_aded_dac52c526d31(ref crossSection, ref minMax, ref loadScenariosArray, ref hullGirderStrengthPosArray, ref sagHogCreHolArray, ref sectModReqArray, ref sigmaLRequirement, ref sigmaLReqArray, Service);

        for (int loadScenarioCount = 0, loadScenarioCount_len = loadScenariosArray.Count; loadScenarioCount < loadScenarioCount_len; loadScenarioCount +=1)
        {
		    GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario = new GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum();
		    loadScenario = loadScenariosArray[loadScenarioCount];
		    GALDALOR.Nauticus.Hull.Model.ListHSLCLoadingCondition loadingConditionsArray = null;
		    
		    // The empty Initialize step and the loading-condition lookup run once per scenario.
		    Initialize899bb43a_34e2_4d5f_af1e_c102aca4ec10(Service);

		    Get_Loading_Conditions9b6280b1_9c55_4e55_b717_8194fd0b1eec(ref shipHM, ref loadingConditionsArray, Service);

		    for (int loadingConditionCount = 0, loadingConditionCount_len = loadingConditionsArray.Count; loadingConditionCount < loadingConditionCount_len; loadingConditionCount++)
            {
			    GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition = null;
			    loadingCondition = loadingConditionsArray[loadingConditionCount];
			    
			    double Mswh = 0;
			    double Msws = 0;
			    double Mswh_mid = 0;
			    double Msws_mid = 0;
			    double Mwh = 0;
			    double Mws = 0;
			    double Mwh_mid = 0;
			    double Mws_mid = 0;
			    double Msws_user = 0;
			    double Mswh_user = 0;
			    double Mswh_notused = 0;
			    double Msws_notused = 0;
			    double Mswh_mid_notused = 0;
			    double Msws_mid_notused = 0;
			    double Mbc_mid = 0;
			    double Mbh_mid = 0;
			    double Mbc = 0;
			    double Mbh = 0;

			    // The condition must be set on the ship before the moment rules for that condition
			    // run.
			    Set_current_Loading_Condition(ref shipHM, ref loadingCondition, Service);

			    // The still water step must run before the wave step. The wave step refreshes only
			    // the wave moments and adds crest and hollow, keeping the still water overrides.
			    Stillwater_bending_moments_sag_hog798616fe_6926_4b2f_be2a_e8b2aca01660(ref shipHM, ref XPositionInm, ref loadScenario, ref loadingCondition, ref Mswh, ref Msws, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Msws_user, ref Mswh_user, Service);

			    Initialize_rule_interfaces(Service);

			    Wave_bending_moments_sag_hog_cre_hol2bf6c44a_f5ab_4612_a3ea_be4271bba1c0(ref shipHM, ref XPositionInm, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Mswh_notused, ref Msws_notused, ref Mswh_mid_notused, ref Msws_mid_notused, ref Mbc_mid, ref Mbh_mid, ref Mbc, ref Mbh, Service);

			    for (int positionCount = 0, positionCount_len = hullGirderStrengthPosArray.Count; positionCount < positionCount_len; positionCount++)
                {
				    RuleInterfaces.HSLC.EnumHullGirderStrengthPos position = new RuleInterfaces.HSLC.EnumHullGirderStrengthPos();
				    position = hullGirderStrengthPosArray[positionCount];
				    // The plate loop sits inside the position loop, so each plate is processed
				    // once per position and the carried-over f1 values evolve in plate order each
				    // time.
				    for (int plateCount = 0, plateCount_len = prCrossSection.AllPrPlates.Count; plateCount < plateCount_len; plateCount++)
                    {
					    prPlate = prCrossSection.AllPrPlates[plateCount];
					    double f1 = 0;
					    double sigmaPermBottom = 0;
					    double sigmaPermSide = 0;
					    double sigmaPermDeck = 0;
					    double sigmaPermTop = 0;
					    
					    // The material step sets f1 for this plate. The Materials variant then
					    // spreads it into the bottom, side and deck factors.
					    Aluminiumd5e57901_0354_4c52_9454_73c43392a09e(ref prPlate, ref isAluminium, ref isWelded, ref f1, Service);
					    
					    if (isAluminium)
					    {
						    string AluGrade = "";
						    string AluGradeBT = "";
						    string AluGradeS = "";
						    string AluGradeDK = "";
						    
						    Materials(ref prPlate, ref f1BT, ref f1S, ref f1DK, ref f1, ref AluGrade, ref AluGradeBT, ref AluGradeS, ref AluGradeDK, Service);
					    }
					    else
					    {
						    string SteelGradeDK = "";
						    string SteelGradeS = "";
						    string SteelGradeBT = "";
						    string SteelGrade = "";
						    
						    Materialsc7fb3d09_464c_484a_a3e3_2a5ddb51016c(ref prPlate, ref f1BT, ref f1S, ref f1DK, ref f1, ref SteelGradeDK, ref SteelGradeS, ref SteelGradeBT, ref SteelGrade, Service);
					    }
					    
					    // Permitted stresses are recomputed for every plate from the current
					    // carried-over factors.
					    Set_SigmaPerm(ref f1BT, ref f1S, ref f1DK, ref f1AD, ref sigmaPermBottom, ref sigmaPermSide, ref sigmaPermDeck, ref sigmaPermTop, Service);

					    for (int sagHogCreHolCount = 0, sagHogCreHolCount_len = sagHogCreHolArray.Count; sagHogCreHolCount < sagHogCreHolCount_len; sagHogCreHolCount++)
                        {
						    GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol = new GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum();
						    sagHogCreHol = sagHogCreHolArray[sagHogCreHolCount];
						    double Msw = 0;
						    double Mw = 0;
						    double Z = 0;
						    double ZReq = 0;
						    double Zh = 0;
						    double Zb = 0;
						    double Zd = 0;
						    string ZOK = "";
						    double sigmaL = 0;
						    double distToNA = 0;
						    double Z_A = 0;
						    double sigmaPerm = 0;
						    
						    // The steps per wave case depend on each other in this order: choose
						    // the moments, derive Z and ZReq, compare them, record the modulus
						    // row, then compute and record sigma L.
						    Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hold5615ce2_25b4_4a6c_9d91_4e0cc3f250fc(ref Mswh, ref Msws, ref Mwh, ref Mws, ref Mbc, ref Mbh, ref sagHogCreHol, ref Msw, ref Mw, Service);
						    
						    Calculate_requirement_for_section_modulus5ed60fe5_280e_4c69_93fd_1c46eaaf0d1e(ref prCrossSection, ref position, ref sigmaPermBottom, ref sigmaPermDeck, ref Msw, ref Mw, ref Z, ref ZReq, ref Zh, ref Zb, ref Zd, ref sigmaPerm, Service);
						    
						    Calculate_min_requirement_for_section_modulus(ref Z, ref ZReq, ref ZOK, Service);
						    
						    Write_results_to_array6a1f0e86_d848_4f96_b956_761bceaab14f(ref prCrossSection, ref prPlate, ref XPositionInm, ref f1BT, ref f1DK, ref sectModReqArray, ref sectModReq, ref loadScenario, ref loadingCondition, ref position, ref f1, ref sagHogCreHol, ref Msw, ref Mw, ref Z, ref ZReq, ref ZOK, ref sigmaPerm, Service);
						    
						    // Runs for every plate, while the modulus row above is written only
						    // for qualifying plates.
						    Calc_sigma_L(ref Iy, ref CentroidZ, ref z_deckCorner, ref minMax, ref position, ref Msw, ref Mw, ref sigmaL, ref distToNA, ref Z_A, Service);

						    Set_sigma_perm_(ref position, ref sigmaPermBottom, ref sigmaPermDeck, ref sigmaPerm, Service);

						    Write_results_to_array84a40bc7_e09e_4fda_a05d_a6c56058d916(ref XPositionInmm, ref f1BT, ref f1DK, ref sigmaLRequirement, ref sigmaLReqArray, ref loadScenario, ref position, ref f1, ref sagHogCreHol, ref Msw, ref Mw, ref sigmaL, ref Z_A, ref sigmaPerm, Service);
					    }
				    }
			    }
		    }
	    }


        {var subContext = new DualRuleTaskExecutionContext();
        // The writer is configured by variable names that match the keys set in subContext:
        // HDF5Group names "hdf5Group", ItemArrayName names the list, and ReplaceKeyVariableName
        // names XPositionInmm.
        subContext["HDF5Path"] = HDF5Path;
        subContext["hdf5Group"] = hdf5Group;
        subContext["sectModReqArray"] = sectModReqArray;
        subContext["XPositionInmm"] = XPositionInmm;
	    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
    {
        HDF5Group = "hdf5Group",
        HDF5Table = "SectionModulusRequirements",
        ItemArrayName = "sectModReqArray",
        ItemType = "HGSectModReq",
        ReplaceKeyColumnIndex = 0,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
    }.Execute(null, subContext);}
        {var subContext = new DualRuleTaskExecutionContext();
        // Same write pattern for the sigma-L rows into the Sigma_L table.
        subContext["HDF5Path"] = HDF5Path;
        subContext["hdf5Group"] = hdf5Group;
        subContext["sigmaLReqArray"] = sigmaLReqArray;
        subContext["XPositionInmm"] = XPositionInmm;
	    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
    {
        HDF5Group = "hdf5Group",
        HDF5Table = "Sigma_L",
        ItemArrayName = "sigmaLReqArray",
        ItemType = "SigmaLRequirement",
        ReplaceKeyColumnIndex = 0,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
    }.Execute(null, subContext);}

	    // Second phase locals. Q_R and its flag live outside the scenario loop but are reset for
	    // each scenario by Initialize_Q_R.
	    RuleInterfaces.HSLC.ListShearStress shearStressArray = null;
	    RuleInterfaces.HSLC.ShearStress shearStressVar = null;
	    RuleInterfaces.HSLC.ListShearStressRequirement shearStressReqArray = null;
	    GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray2 = null;
        double Q_R = 0;
        bool Q_R_isInitialized = false;
        bool createGrossEffectiveThicknessResultObjects = false;

        // Must run before the shear loops, because it creates the shear lists and the scenario
        // list those loops iterate.
        Initialize156ed41b_1b19_47fd_b123_4c0ee8981812(ref shipHM, ref XPositionInmm, ref XPosition, ref createGrossEffectiveThicknessResultObjects, ref loadScenariosArray2, ref shearStressReqArray, ref shearStressArray, Service);

        for (int loadScenarioCount = 0, loadScenarioCount_len = loadScenariosArray2.Count; loadScenarioCount < loadScenarioCount_len; loadScenarioCount+=1)
        {
		    GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario = new GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum();
		    loadScenario = loadScenariosArray2[loadScenarioCount];
		    GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel = null;
		    GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate = null;
		    GALDALOR.Nauticus.Hull.Model.ListHSLCLoadingCondition loadingConditionsArray2 = null;

		    // The critical panel and plate are reset to null per scenario just above, so a
		    // scenario with no evaluated plate skips the requirement rows.
		    Initialize_Q_R(ref Q_R_isInitialized, ref Q_R, Service);

		    for (int panelCount = 0, panelCount_len = crossSection.Panels.Count; panelCount < panelCount_len; panelCount++)
            {
			    GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel = null;
			    mPanel = crossSection.Panels[panelCount];
			    for (int plateCount = 0, plateCount_len = mPanel.Plates.Count; plateCount < plateCount_len; plateCount++)
                {
				    GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate = null;
				    mPlate = mPanel.Plates[plateCount];
				    // Plates with zero or negative shear efficiency are skipped entirely. They get
				    // no table row and cannot become the critical plate.
				    if (mPlate.ShearEfficiency > 0)
				    {
					    double q_v = 0;
					    double t_act = 0;
					    double tau_perm = 0;
					    double f1_plate = 0;
					    double q_v_max = 0;
					    double Q_R_plate = 0;
					    
					    // Must come first for each plate, because the thickness and
					    // permitted-shear steps read the prPlate it sets.
					    Aluminium3264c431_2de8_498b_9f30_472cd951fba3(ref prPlate, ref isAluminium, ref isWelded, ref mPlate, Service);
					    
					    Initialize_parameters(ref f1_plate, ref tau_perm, ref t_act, ref q_v, Service);
					    
					    Get_thickness_plate(ref prPlate, ref t_act, Service);
					    
					    Set_TauPerm(ref prPlate, ref isAluminium, ref isWelded, ref f1_plate, ref tau_perm, Service);

					    Set_q_vi_max___0_0(ref q_v_max, Service);

					    // Scans every gross hull girder load calculation point of the plate to
					    // find the governing unit shear force.
					    for (int i = 0, i_len = prPlate.HullGirderStrengthLCPsGross.Count; i < i_len; i++)
					    {
						    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
						    prLCP = prPlate.HullGirderStrengthLCPsGross[i];

						    double q_v_temp = 0;
						    
						    Calc_max_q_v(ref q_v_temp, ref prLCP, ref q_v_max, Service);
					    }

					    // Computes this plate's Q_R and updates the running minimum, then records
					    // the plate's own row.
					    Q_R_for_plate(ref Q_R_isInitialized, ref Q_R, ref criticalPanel, ref criticalPlate, ref Q_R_plate, ref q_v_max, ref tau_perm, ref t_act, ref q_v, ref mPlate, ref mPanel, Service);
					    Write_results_to_array52293e53_955e_4560_ab27_1d680eb993c4(ref XPositionInm, ref loadScenario, ref shearStressVar, ref shearStressArray, ref Q_R_plate, ref f1_plate, ref tau_perm, ref t_act, ref q_v, ref mPlate, ref mPanel, Service);
				    }
			    }
		    }

            // Loading conditions are handled after the plate search, because the acceptance check
            // needs the final minimum Q_R and critical plate.
            Get_Loading_Conditions5985121c_7b05_4ef0_ada3_c2d326745830(ref shipHM, ref loadingConditionsArray2, Service);

            for (int loadingConditionCount = 0, loadingConditionCount_len = loadingConditionsArray2.Count; loadingConditionCount < loadingConditionCount_len; loadingConditionCount++)
            {
			    GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition = null;
			    loadingCondition = loadingConditionsArray2[loadingConditionCount];

			    Set_current_Loading_Condition53618cac_d22c_48a9_8a9a_43aa9cf3cde1(ref shipHM, ref loadingCondition, Service);

			    // If no plate had a nonzero shear flow, no critical plate exists and no
			    // requirement rows are written for this condition.
			    if (criticalPanel != null && criticalPlate != null)
			    {
				    double Qsws_user = 0;
				    double Qswh_user = 0;
				    double Qsws = 0;
				    double Qswh = 0;
				    double Qws = 0;
				    double Qwh = 0;
				    double Qxc = 0;
				    double Qxh = 0;
				    double Qsws_notused = 0;
				    double Qswh_notused = 0;
				    bool statusOK_pos = false;
				    bool statusOK_neg = false;
				    double Qsws_p = 0;
				    double Qswh_p = 0;
				    double Qsws_perm = 0;
				    double Qswh_perm = 0;
				    RuleInterfaces.HSLC.ShearStressRequirement shearStressReq_Pos = null;
				    RuleInterfaces.HSLC.ShearStressRequirement shearStressReq_Neg = null;

				    Get_vertical_still_water_shear_force(ref shipHM, ref XPositionInm, ref loadScenario, ref Qswh_user, ref Qsws, ref Qswh, ref Qws, ref Qwh, ref Qsws_user, ref loadingCondition, Service);

                    Initialize_rule_interfacesa304b43c_61ad_4b82_8388_be30c27953cb(Service);

                    Get_vertical_wave_shear_force(ref shipHM, ref XPositionInm, ref Qswh_notused, ref Qsws_notused, ref Qxh, ref Qws, ref Qwh, ref Qxc, Service);

                    // Checks the sag-based and hog-based still water shear against the permissible
                    // value derived from Q_R and the wave shear. Each result sets its own status
                    // flag.
                    Acceptance_criteria__permissible_vertical_shear_force(ref shipHM, ref loadScenario, ref Q_R, ref Qswh_perm, ref Qsws_perm, ref Qswh_p, ref Qsws_p, ref statusOK_neg, ref statusOK_pos, ref Qsws, ref Qswh, ref Qws, ref Qwh, Service);

                    Save_to_shearStressReq(ref XPositionInm, ref loadScenario, ref Q_R, ref shearStressReqArray, ref criticalPanel, ref criticalPlate, ref shearStressReq_Pos, ref Qswh_perm, ref Qsws_perm, ref statusOK_neg, ref statusOK_pos, ref Qsws, ref Qswh, ref Qws, ref Qwh, ref shearStressReq_Neg, Service);
			    }
		    }
	    }

        {var subContext = new DualRuleTaskExecutionContext();
        subContext["HDF5Path"] = HDF5Path;
        subContext["hdf5Group"] = hdf5Group;
        subContext["shearStressArray"] = shearStressArray;
        subContext["XPositionInmm"] = XPositionInmm;
	    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
    {
        // The shear tables use key column index 4, where the section-modulus and sigma-L tables
        // use 0.
        HDF5Group = "hdf5Group",
        HDF5Table = "ShearStress",
        ItemArrayName = "shearStressArray",
        ItemType = "ShearStress",
        ReplaceKeyColumnIndex = 4,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
    }.Execute(null, subContext);}
        {var subContext = new DualRuleTaskExecutionContext();
        // Writes the two requirement rows per loading condition into the shearStressRequirement
        // table.
        subContext["HDF5Path"] = HDF5Path;
        subContext["hdf5Group"] = hdf5Group;
        subContext["shearStressReqArray"] = shearStressReqArray;
        subContext["XPositionInmm"] = XPositionInmm;
	    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
    {
        HDF5Group = "hdf5Group",
        HDF5Table = "shearStressRequirement",
        ItemArrayName = "shearStressReqArray",
        ItemType = "ShearStressRequirement",
        ReplaceKeyColumnIndex = 4,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
    }.Execute(null, subContext);}
	    
	    // Passed through a copy, so any group the called diagram writes back comes through
	    // hdf5Group2 and is copied into hdf5Group.
	    string hdf5Group2 = hdf5Group;
	    Call_CHSLCPrescriptive_HullGirderYieldingStrengthTest(ref shipHM, ref XPositionInmm, ref HDF5Path, ref crossSection, ref isAluminium, ref isWelded, ref hdf5Group2, Service);
	    hdf5Group = hdf5Group2;

	return true;
    }

        /// <summary>
        /// Empty constructor. All of the work is done by the static methods.
        /// </summary>
        public CHSLCPrescriptive_HullGirderStrengthReq()
        {
        }
    }
}
