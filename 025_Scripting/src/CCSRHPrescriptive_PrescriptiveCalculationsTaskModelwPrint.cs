/*
 * Static steps of the task diagram class for prescriptive checks on corrugated bulkheads, plates
 * and stiffeners, each taking and returning its data through ref parameters and always returning
 * true. Some steps reset or initialise values and results objects, and others forward their
 * arguments to a named task model's RunLinkCompiled together with the optional rule service. A
 * recurring sequence pulls the worst-case buckling rule interface object off a plate, stiffener or
 * stiffener span. It then runs a minimum thickness or section modulus task model on it and copies
 * the interface's required dimensions into the worst-case results object. The Update steps read
 * the interface that the matching Get step stored, so each Get must run before its Update.
 */
using System;

using System.IO.Compression;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;


namespace Scripting
{
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {     
/// <summary>
/// Resets every geometry, material, position and flag value for the flooded corrugated bulkhead
/// check to zero, false or an empty string, and gives the caller a new empty results object.
/// Because all parameters are ref, the caller's own variables are overwritten.
/// </summary>
public static bool Input_corr_bhd_flooded(
	ref double a
	,ref double c
	,ref double d
	,ref double h_DB
	,ref double stoolTopPlateAngle
	,ref double h_G
	,ref double S_GU
	,ref bool isGusset
	,ref double t_SH
	,ref bool isShedder
	,ref bool isWebSupported
	,ref bool isForemostCargoHold
	,ref double upp_ReH
	,ref double upp_tc
	,ref bool upp_userDefined_tc
	,ref double upp_tw
	,ref double upp_tf
	,ref double upp_zPos
	,ref double mid_ReH
	,ref double mid_tc
	,ref bool mid_userDefined_tc
	,ref double mid_tw
	,ref double mid_tf
	,ref double mid_zPos
	,ref double low_ReH
	,ref double low_tc
	,ref bool low_userDefined_tc
	,ref double low_tw
	,ref double low_tf
	,ref double low_zPos
	,ref bool isBuiltUp
	,ref double l_c	
	,ref string compartment2
	,ref string compartment1
	,ref double yPosFlooded
	,ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resCorrBhdFlooded
	, IRuleService Service = null 
	)
{
	// Replaces the caller's reference with a fresh instance; any results object the caller held
	// before is left as it was, not cleared.
	resCorrBhdFlooded = new RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded();
	yPosFlooded = 0;
	compartment1 = "";
	compartment2 = "";
	d = 0;
	a = 0;
	c = 0;
	l_c = 0;
	isBuiltUp = false;
	low_zPos = 0;
	low_tf = 0;
	low_tw = 0;
	low_userDefined_tc = false;
	low_tc = 0;
	low_ReH = 0;
	mid_zPos = 0;
	mid_tf = 0;
	mid_tw = 0;
	mid_userDefined_tc = false;
	mid_tc = 0;
	mid_ReH = 0;
	upp_zPos = 0;
	upp_tf = 0;
	upp_tw = 0;
	upp_userDefined_tc = false;
	upp_tc = 0;
	upp_ReH = 0;
	isForemostCargoHold = false;
	isWebSupported = false;
	t_SH = 0;
	isShedder = false;
	isGusset = false;
	S_GU = 0;
	h_G = 0;
	stoolTopPlateAngle = 0;
	h_DB = 0;
	return true ;
}

/// <summary>
/// Passes the corrugated bulkhead inputs to the flooded transverse vertical corrugated bulkhead
/// rule task model. Any value that model writes into its ref parameters comes straight back to this
/// method's caller.
/// </summary>
public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedRuleCalcTaskModel_190001(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	,ref double a
	,ref double c
	,ref double d
	,ref bool effectiveGusset
	,ref bool effectiveShedder
	,ref bool webSupported
	,ref bool foremostCargoHold
	,ref double upp_R_eH
	,ref double upp_t_c_tot
	,ref bool upp_isCorrosionUserDefined
	,ref double upp_t_w_gr
	,ref double upp_t_f_gr
	,ref double mid_R_eH
	,ref double mid_t_c_tot
	,ref bool mid_isCorrosionUserDefined
	,ref double mid_t_w_gr
	,ref double mid_t_f_gr
	,ref double low_R_eH
	,ref double low_t_c_tot
	,ref bool low_isCorrosionUserDefined
	,ref double low_t_w_gr
	,ref double low_t_f_gr
	,ref bool isBuiltUpCorr
	,ref string adjacentCompartmentOID
	,ref string currentCompartmentOID
	,ref double yPosInmm
	,ref RuleInterfaces.CSRH.resultsTrvVertCorrBhdFlooded resTrvVertCorrBhdFlooded
	,ref double h_DB
	,ref double stoolTopPlateAngle
	,ref double h_G
	,ref double S_GU
	,ref double t_SH
	,ref double upp_zPos
	,ref double mid_zPos
	,ref double low_zPos
	,ref double l_c	
	,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType
	, IRuleService Service = null 
	)
{
	// The argument order here differs from this method's parameter order, and many neighbouring
	// arguments are plain doubles. When either signature changes, match arguments by name, because
	// a swapped pair of doubles still compiles.
	CCSRHPrescriptive_PrescriptiveCalculationsTrvVertCorrBhdFloodedRuleCalcTaskModel.RunLinkCompiled
		(
		ref resTrvVertCorrBhdFlooded
		,ref Ship
		,ref yPosInmm
		,ref currentCompartmentOID
		,ref adjacentCompartmentOID
		,ref steelType
		,ref d
		,ref a
		,ref c
		,ref l_c
		,ref isBuiltUpCorr
		,ref low_zPos
		,ref low_t_f_gr
		,ref low_t_w_gr
		,ref low_isCorrosionUserDefined
		,ref low_t_c_tot
		,ref low_R_eH
		,ref mid_zPos
		,ref mid_t_f_gr
		,ref mid_t_w_gr
		,ref mid_isCorrosionUserDefined
		,ref mid_t_c_tot
		,ref mid_R_eH
		,ref upp_zPos
		,ref upp_t_f_gr
		,ref upp_t_w_gr
		,ref upp_isCorrosionUserDefined
		,ref upp_t_c_tot
		,ref upp_R_eH
		,ref foremostCargoHold
		,ref webSupported
		,ref effectiveShedder
		,ref t_SH
		,ref effectiveGusset
		,ref S_GU
		,ref h_G
		,ref stoolTopPlateAngle
		,ref h_DB
		,Service
		);
	return true ; 
}

/// <summary>
/// Reads the plate's worst-case buckling rule interface object as a curved plate interface. The
/// explicit cast throws if that object is another type, and a null object comes through as null.
/// </summary>
public static bool Get_IBCP_for_worst_case(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
	,ref RuleInterfaces.CSRH.IBucklingCurvedPlate IBCP
	, IRuleService Service = null 
	)
{
	// The later update step reads t_p_req from the IBCP stored here.
	IBCP = (RuleInterfaces.CSRH.IBucklingCurvedPlate) prEPP.MaxBucklingUtilisationRuleInterfaceObject;
	return true ; 
}

/// <summary>
/// Runs the curved plate minimum thickness task model on the worst-case interface object; IBCP is
/// passed by ref, so the caller's variable reflects any reassignment.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_190001(
	ref RuleInterfaces.CSRH.IBucklingCurvedPlate IBCP
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel.RunLinkCompiled
		(
		ref IBCP
		,Service
		);
	return true ; 
}

/// <summary>
/// Fetches the plate's worst-case buckling results object and copies the required plate thickness
/// from the curved plate interface into it.
/// </summary>
public static bool Update_results_object76035cbd_9705_4fd5_af9b_0c28f808e7ab(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
	,ref RuleInterfaces.CSRH.IBucklingCurvedPlate IBCP
	,ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB
	, IRuleService Service = null 
	)
{
	resultsPB = (RuleInterfaces.CSRH.PlateBucklingResults) prEPP.MaxBucklingUtilisationResultsObject;
	// With no worst-case results object, nothing is copied and resultsPB comes back null.
	// Otherwise IBCP must be non-null, because its t_p_req is read.
	if( resultsPB != null)
		{
		resultsPB.t_p_req = IBCP.t_p_req;
		}
	return true ; 
}

/// <summary>
/// Plane plate counterpart of the curved plate step: casts the plate's worst-case rule interface
/// object to the plane plate interface, and throws if it is another type.
/// </summary>
public static bool Get_IBPP_for_worst_case(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
	,ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP
	, IRuleService Service = null 
	)
{
	IBPP = (RuleInterfaces.CSRH.IBucklingPlanePlate) prEPP.MaxBucklingUtilisationRuleInterfaceObject;
	return true ; 
}

/// <summary>
/// Runs the plane plate minimum thickness task model on the worst-case interface object found by
/// the previous step.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel_190001(
	ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel.RunLinkCompiled
		(
		ref IBPP
		,Service
		);
	return true ; 
}

/// <summary>
/// Copies the plane plate required thickness into the plate's worst-case results object, and skips
/// the copy when that object is null.
/// </summary>
public static bool Update_results_objecte235da74_010a_4f86_b666_9540442af0e5(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
	,ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB
	,ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP
	, IRuleService Service = null 
	)
{
	resultsPB = (RuleInterfaces.CSRH.PlateBucklingResults) prEPP.MaxBucklingUtilisationResultsObject;
	if( resultsPB != null)
		{
		resultsPB.t_p_req = IBPP.t_p_req;
		}
	return true ; 
}

/// <summary>
/// Forwards ship, cross-section and longitudinal position to the task model for minimum thickness
/// of plating attached to the bilge; the argument order differs from this signature.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinimumThicknessAttachedPlatingToBilge2024TaskModel_190001(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	,ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinimumThicknessAttachedPlatingToBilge2024TaskModel.RunLinkCompiled
		(
		ref Ship
		,ref prCrossSection
		,ref XPositionInmm
		,Service
		);
	return true ; 
}

/// <summary>
/// Forwards ship, stiffener and position to the stiffener minimum thickness task model.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinimumThicknessStiffenerTaskModel_190001(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	,ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinimumThicknessStiffenerTaskModel.RunLinkCompiled
		(
		ref Ship
		,ref prStiffener
		,ref XPositionInmm
		,Service
		);
	return true ; 
}

/// <summary>
/// Prepares the slenderness check. It exposes the stiffener through the general stiffener variable,
/// so both refer to the same object, and reads the rule edition from the ship's applicable rules.
/// Ship must be non-null.
/// </summary>
public static bool Initialize_slenderness_result(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener
	,ref int ruleEdition
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
	, IRuleService Service = null 
	)
{
	prGeneralStiffener = prStiffener;
	ruleEdition = Ship.ApplicableRules.RuleEdition;
	return true ; 
}

/// <summary>
/// Runs the stiffener slenderness task model with the general stiffener, position, results variable
/// and rule edition set by the previous step.
/// </summary>
public static bool Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001e47df3db_fe24_4ce7_92aa_5c5512df6c4e(
	ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener
	,ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult
	,ref int ruleEdition
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled
		(
		ref prGeneralStiffener
		,ref XPositionInmm
		,ref slendernessResult
		,ref ruleEdition
		,Service
		);
	return true ; 
}

/// <summary>
/// Hands the slenderness result produced by the task model to the general stiffener, which shares
/// its object with the stiffener set up earlier.
/// </summary>
public static bool Add_slendernes_result(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener
	,ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult
	, IRuleService Service = null 
	)
{
	prGeneralStiffener.AddSlendernessResult(slendernessResult);
	return true ; 
}

/// <summary>
/// Forwards the stiffener, load scenario, load case, sag or hog state, design load set, green sea
/// flag, pressure, display string and load condition name to the hatch coaming stiffener task
/// model, in a different order from this signature.
/// </summary>
public static bool Call_CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel_190001570cd8cf_807a_4891_9b78_58ec1e6f017d(
	ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
	,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
	,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
	,ref bool isGreenSea
	,ref string designLoadSet
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
	,ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	,ref string loadCondName
	,ref string p_displayString
	,ref double P_WB
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel.RunLinkCompiled
		(
		ref prStiffener
		,ref XPositionInmm
		,ref loadCase
		,ref loadScenario
		,ref sagHog
		,ref designLoadSet
		,ref isGreenSea
		,ref P_WB
		,ref p_displayString
		,ref loadCondName
		,ref theShip
		,Service
		);
	return true ; 
}

/// <summary>
/// Casts the stiffener's worst-case buckling rule interface object to the stiffener buckling
/// interface; a mismatched type throws.
/// </summary>
public static bool Get_buckling_interface_object_for_worscase(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
	,ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	, IRuleService Service = null 
	)
{
	IBST = (RuleInterfaces.CSRH.IBucklingStiffener)prStiffener.MaxBucklingUtilisationRuleInterfaceObject;
	return true ; 
}

/// <summary>
/// Runs the minimum section modulus buckling task model for the stiffener on its worst-case
/// interface object.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel_190001(
	ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
	,ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel.RunLinkCompiled
		(
		ref IBST
		,ref prStiffener
		,ref XPositionInmm
		,Service
		);
	return true ; 
}

/// <summary>
/// Copies the six required values (flange thickness, web height, web thickness, flange breadth,
/// section modulus and plate thickness) from the interface into the stiffener's worst-case results
/// object. Both that object and IBST are dereferenced directly, so both must be present when this
/// runs.
/// </summary>
public static bool Update_worstcase_result_object(
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
	,ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	,ref RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB
	, IRuleService Service = null 
	)
{
	resultsSB = (RuleInterfaces.CSRH.StiffenerBucklingResults)prStiffener.MaxBucklingUtilisationBucklingResultsObject;
	resultsSB.t_f_req = IBST.t_f_req;
	resultsSB.h_w_req = IBST.h_w_req;
	resultsSB.t_w_req = IBST.t_w_req;
	resultsSB.b_f_req = IBST.b_f_req;
	resultsSB.Z_req = IBST.Z_req;
	resultsSB.t_p_req = IBST.t_p_req;
	return true ; 
}

/// <summary>
/// Forwards ship, span and position to the transverse stiffener minimum thickness task model.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel_190001(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	,ref double XPositionInmm
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel.RunLinkCompiled
		(
		ref Ship
		,ref pcStiffenerSpan
		,ref XPositionInmm
		,Service
		);
	return true ; 
}

/// <summary>
/// Forwards span, position and ship to the transverse stiffener slenderness task model.
/// </summary>
public static bool Call_CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel_190001(
	ref double XPositionInmm
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	,ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel.RunLinkCompiled
		(
		ref pcStiffenerSpan
		,ref XPositionInmm
		,ref theShip
		,Service
		);
	return true ; 
}

/// <summary>
/// Span-based counterpart of the hatch coaming stiffener step: it takes the same load scenario and
/// display inputs but forwards a stiffener span instead of a stiffener.
/// </summary>
public static bool Call_CCSRHPrescriptive_HatchCoamingStiffenerTaskModel_190001f5b46b03_61ed_43de_ad7b_db498282a975(
	ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
	,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
	,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
	,ref bool isGreenSea
	,ref GALDALOR.Nauticus.Hull.Model.Ship theShip
	,ref string p_displayString
	,ref string loadCondName
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	,ref string designLoadSet
	,ref double P_WB
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_HatchCoamingStiffenerTaskModel.RunLinkCompiled
		(
		ref pcStiffenerSpan
		,ref XPositionInmm
		,ref loadCase
		,ref loadScenario
		,ref sagHog
		,ref designLoadSet
		,ref isGreenSea
		,ref P_WB
		,ref p_displayString
		,ref loadCondName
		,ref theShip
		,Service
		);
	return true ; 
}

/// <summary>
/// Casts the span's worst-case buckling rule interface object to the stiffener buckling interface,
/// for use by the section modulus and sectional property steps that follow.
/// </summary>
public static bool Get_buckling_interface_object_for_worscase4e4d098f_2f79_4d1a_bbeb_e2311e531c15(
	ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	, IRuleService Service = null 
	)
{
	IBST = (RuleInterfaces.CSRH.IBucklingStiffener)pcStiffenerSpan.MaxBucklingUtilisationRuleInterfaceObject;
	return true ; 
}

/// <summary>
/// Runs the transverse stiffener minimum section modulus buckling task model on the span's
/// worst-case interface object.
/// </summary>
public static bool Call_CCSRHPrescriptive_MinimumSectionModulusBucklingTrvStiffenerTaskModel_190001(
	ref double XPositionInmm
	,ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_MinimumSectionModulusBucklingTrvStiffenerTaskModel.RunLinkCompiled
		(
		ref IBST
		,ref pcStiffenerSpan
		,ref XPositionInmm
		,Service
		);
	return true ; 
}

/// <summary>
/// Works out the span's net section properties with attached plate from the worst-case buckling
/// interface. It computes two effective plate widths, the web height and, for flat bars only, a
/// reduced web thickness. It then returns the net properties and the neutral axis position, and
/// leaves the span's PlateEffectiveWidth set to b_eff.
/// </summary>
public static bool Stiffener_sectional_propertiese55c093a_3c33_4ece_863d_eedca4c81d31(
	ref double b_eff
	,ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netTrvSectProp
	,ref double w_na
	,ref double I
	,ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	,ref double b_eff_1
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	,ref double t_w_red
	,ref double h_w
	, IRuleService Service = null 
	)
{
	b_eff = 0;
	b_eff_1 = 0;
	I = 0;
	h_w = 0;
	// Both effective widths are computed from the interface's C_x1, effective length, previous and
	// next spacings and sigma_x, together with the span's own spacing; only b_eff also uses the
	// effective length.
	Rules.b_eff_sc_OK(IBST.C_x1 , IBST.C_x1 , IBST.l_eff , pcStiffenerSpan.Spacing , IBST.spacPrev , IBST.spacNext , IBST.sigma_x , out b_eff); 
	Rules.b_eff_1_sc_OK(IBST.C_x1 , IBST.C_x1 , pcStiffenerSpan.Spacing , IBST.spacPrev , IBST.spacNext , IBST.sigma_x , out b_eff_1); 
	// The span holds b_eff_1 and the interface's net plate thickness at this point; after the net
	// properties are computed, the width is overwritten with b_eff.
	pcStiffenerSpan.PlateEffectiveWidth = b_eff_1;
	pcStiffenerSpan.PlateNetThickness = IBST.t_p;
	// h_w comes from the stiffener type, height, flange thickness and the flange and plate
	// corrosion additions, and replaces the zero set above.
	Rules.h_w_OK(pcStiffenerSpan.StiffenerType , pcStiffenerSpan.Height , pcStiffenerSpan.FlangeThickness , pcStiffenerSpan.CorrosionAdditionFlange , pcStiffenerSpan.CorrosionAdditionPlate , out h_w); 
	// Stays 0 for any stiffener type other than flat bar.
	t_w_red = 0;
	if( pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Fb )
		{
		Rules.t_w_reduced_sc_OK(IBST.t_w , IBST.h_w , pcStiffenerSpan.Spacing , b_eff_1 , 3 , out t_w_red); 
		// The lateral deformation addition is written only when the span's net web thickness
		// differs from the reduced thickness by more than 1e-5; otherwise the span keeps its
		// previous value. For example, with t_w = 12 and t_w_red = 10.5 on a span whose net web
		// thickness is 12, the difference is 1.5, so the addition becomes 1.5.
		if( Math.Abs(pcStiffenerSpan.WebThicknessNet - t_w_red) > 0.00001 )
			{
			pcStiffenerSpan.LateralDeformationAdditionWeb = IBST.t_w - t_w_red;
			}
		}
	// Net properties use the interface's plate thickness, b_eff (not b_eff_1) and the span's web
	// slope angle.
	netTrvSectProp = pcStiffenerSpan.GetNetPropertiesWithPlate(IBST.t_p , b_eff , pcStiffenerSpan.WebSlopeAngleInDegrees , false); 
	pcStiffenerSpan.PlateEffectiveWidth = b_eff;
	w_na = netTrvSectProp.NetNeutralAxisPlateEffectiveWidth;
	return true ; 
}

/// <summary>
/// Copies the required dimensions from the interface into the span's worst-case results object. The
/// results object is typed as a main frame result when the span is a main frame and as a stiffener
/// result otherwise.
/// </summary>
public static bool Update_worstcase_result_objectf9095873_1fe7_41a0_9497_3ed312a4d805(
	ref RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB
	,ref RuleInterfaces.CSRH.IBucklingStiffener IBST
	,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
	,ref RuleInterfaces.CSRH.MainFrameBucklingResults resultsMSB
	, IRuleService Service = null 
	)
{
	// Both outputs are cleared first so that only the one matching the span type is non-null
	// afterwards. A stale object from an earlier call is never left in the other output.
	resultsSB = null;
	resultsMSB = null;
	// The worst-case results object must be of the type this branch expects, since the explicit
	// cast throws otherwise, and it must be non-null, since it is written to straight away.
	if( pcStiffenerSpan.IsMainFrame )
		{
		resultsMSB = (RuleInterfaces.CSRH.MainFrameBucklingResults)pcStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject;
		resultsMSB.t_f_req = IBST.t_f_req;
		resultsMSB.h_w_req = IBST.h_w_req;
		resultsMSB.t_w_req = IBST.t_w_req;
		resultsMSB.b_f_req = IBST.b_f_req;
		resultsMSB.Z_req = IBST.Z_req;
		resultsMSB.t_p_req = IBST.t_p_req;
		}
		else
		{
		resultsSB = (RuleInterfaces.CSRH.StiffenerBucklingResults)pcStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject;
		resultsSB.t_f_req = IBST.t_f_req;
		resultsSB.h_w_req = IBST.h_w_req;
		resultsSB.t_w_req = IBST.t_w_req;
		resultsSB.b_f_req = IBST.b_f_req;
		resultsSB.Z_req = IBST.Z_req;
		resultsSB.t_p_req = IBST.t_p_req;
		}
	return true ; 
}

/// <summary>
/// Forwards the transverse stiffener, position and ship to the main frame bracket local
/// requirements task model.
/// </summary>
public static bool Call_CCSRHPrescriptive_LocalRequirementsMainFrameBracketsTaskModel_190001(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	,ref double XPositionInmm
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener
	, IRuleService Service = null 
	)
{
	CCSRHPrescriptive_LocalRequirementsMainFrameBracketsTaskModel.RunLinkCompiled
		(
		ref prTrvStiffener
		,ref XPositionInmm
		,ref Ship
		,Service
		);
	return true ; 
}

/// <summary>
/// Creates a new minimum thickness results object for the transverse stiffener. It copies the name,
/// script id, the given x position, the y and z of the stiffener's load calculation point, and the
/// start and end coordinates. The flag starts at false.
/// </summary>
public static bool Initialize_result_object_minimum_thickness_for_stiffener(
	ref double XPositionInmm
	,ref bool haveMinThickResults
	,ref RuleInterfaces.CSRH.StiffenerMinThicknessResults resultsStiffenerMin
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener
	, IRuleService Service = null 
	)
{
	resultsStiffenerMin = new RuleInterfaces.CSRH.StiffenerMinThicknessResults();
	resultsStiffenerMin.Name = prTrvStiffener.Name;
	resultsStiffenerMin.StiffenerScriptID = prTrvStiffener.ScriptId;
	// Flange and web minimum thicknesses start at -1.0 and are replaced only by later steps.
	resultsStiffenerMin.tf_min_gr = -1.0;
	resultsStiffenerMin.tw_min_gr = -1.0;
	resultsStiffenerMin.XPos = XPositionInmm;
	// The position here is taken from PcLCP.pcPosition, whereas the slenderness results object
	// below uses pcStartPoint.
	resultsStiffenerMin.YPos = prTrvStiffener.PcLCP.pcPosition.Y;
	resultsStiffenerMin.ZPos = prTrvStiffener.PcLCP.pcPosition.Z;
	resultsStiffenerMin.StartY = prTrvStiffener.StartY;
	resultsStiffenerMin.StartZ = prTrvStiffener.StartZ;
	resultsStiffenerMin.EndY = prTrvStiffener.EndY;
	resultsStiffenerMin.EndZ = prTrvStiffener.EndZ;
	haveMinThickResults = false;
	return true ; 
}

/// <summary>
/// Creates a new slenderness results object for the transverse stiffener, with its position taken
/// from the stiffener's start point. It sets four minimum values to -1.0 and both flags to false,
/// so a later step must set them explicitly.
/// </summary>
public static bool Initialize_result_object_slenderness_for_stiffeners(
	ref double XPositionInmm
	,ref RuleInterfaces.CSRH.StiffenerSlendernessResults resultsStiffenerSlend
	,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener
	,ref bool haveSlendernessResults
	,ref bool commonResultsSetSlend
	, IRuleService Service = null 
	)
{
	resultsStiffenerSlend = new RuleInterfaces.CSRH.StiffenerSlendernessResults();
	resultsStiffenerSlend.StiffenerScriptID = prTrvStiffener.ScriptId;
	resultsStiffenerSlend.Name = prTrvStiffener.Name;
	resultsStiffenerSlend.XPos = XPositionInmm;
	resultsStiffenerSlend.YPos = prTrvStiffener.pcStartPoint.Y;
	resultsStiffenerSlend.ZPos = prTrvStiffener.pcStartPoint.Z;
	resultsStiffenerSlend.StartY = prTrvStiffener.StartY;
	resultsStiffenerSlend.StartZ = prTrvStiffener.StartZ;
	resultsStiffenerSlend.EndY = prTrvStiffener.EndY;
	resultsStiffenerSlend.EndZ = prTrvStiffener.EndZ;
	resultsStiffenerSlend.Ist_min = -1.0;
	resultsStiffenerSlend.tw_min_gr = -1.0;
	resultsStiffenerSlend.tf_min_gr = -1.0;
	resultsStiffenerSlend.bf_min_gr = -1.0;
	commonResultsSetSlend = false;
	haveSlendernessResults = false;
	return true ; 
}

	                           
	}
}
