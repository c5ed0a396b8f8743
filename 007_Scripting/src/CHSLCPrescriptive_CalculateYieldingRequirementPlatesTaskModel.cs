//HeaderFooter#Header
namespace Scripting
{
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using System;

/// <summary>
/// Works out the required plate thickness against yielding for one plate field (EPP) under one load
/// case, and records the result on that EPP. RunLinkCompiled first resets the position and draught
/// values. It then does the work only when the design load set is not "-" and the EPP is
/// watertight, the scenario is docking slamming, or the set is "UDL-1" or "INT-1". The flow is:
/// build the results object, read the material factors, take the aluminium or the steel rule branch
/// to get an allowable stress and a minimum thickness, then write these back. All steps share state
/// through ref parameters. The results object created by Initialize_Results_Object must exist
/// before Add_Results_Object fills it.
/// </summary>
public class CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel : TaskDiagramBase
{
    //HeaderFooter#Footer
    //Header: Set properties
	public static AllRuleBases Rules
	{
		// Each rule calculation in this class goes through the shared AllRuleBases.Instance
		// returned here.
		get
		{
			return(AllRuleBases.Instance);
		}
	}
    //Footer: Set properties
    
    //Header: 492F2F7C15DD0127:Variables▶4E2F331D44500946
    public static bool Variables5fbc32bb_444e_409b_846e_d1e338350084( ref double XPositionInmm, ref Ship shipHM, ref PlateYieldingResults resultsPY, ref double XPositionInm, ref double t_min, ref double draught, ref VesselAreaEnum vesselArea, ref ListVesselAreaEnum vesselAreas, IRuleService Service = null)
    {
        //Header: Body
resultsPY = null;
// Translate position in mm to m horizontal position x
XPositionInm=XPositionInmm/1000;
//-----------------------------------------------------------------------------------
// Minimum plate thickness
t_min=0;
//-----------------------------------------------------------------------------------
// Read draught based on MRO
draught=shipHM.MainDimensions.T;
//-----------------------------------------------------------------------------------
// Establish area. Not yet used.
vesselArea=VesselAreaEnum.ONE;
vesselAreas=null;
return(true);
        //Footer: Body
    }
    //Footer: 492F2F7C15DD0127:Variables▶4E2F331D44500946

    //Header: 4D25407504A50355:Initialize Results Object▶4E2F331D44500946
    public static bool Initialize_Results_Object( ref double XPositionInmm, ref PrPlate prPlate, ref PrEPP prEPP, ref PrPanel prPanel, ref string designLoadSet, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref PrCrossSection prCrossSection, ref PlateYieldingResults resultsPY, ref double draught, ref double y_l, IRuleService Service = null)
    {
        //Header: Body
resultsPY = new PlateYieldingResults();
// y_l defaults to the EPP load point Y in mm.
y_l = prEPP.LCP.Position.Y;
// For side-shell EPPs under a design load set whose name starts with "SEA", y_l becomes the
// side-shell breadth at the load point's height. Z is divided by 1000 for the query and the answer
// is multiplied by 1000, so for Z = 3500 mm the lookup is at 3.5 m and a return of 4.2 stores
// 4200.
if (prEPP.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.POSITION_AT_SIDESHELL && designLoadSet.StartsWith("SEA"))
{
	y_l = prPlate.prPanel.prCrossSection.GetYAtSideShell(prEPP.LCP.Position.Z / 1000) * 1000;
}
resultsPY.PlateScriptID = prPlate.ScriptId;
resultsPY.Name = prPlate.Name;
resultsPY.EPPId = prEPP.Id;
resultsPY.XPos = XPositionInmm;
resultsPY.StartY = prEPP.StartPoint.Y;
resultsPY.StartZ = prEPP.StartPoint.Z;
resultsPY.EndY = prEPP.EndPoint.Y;
resultsPY.EndZ = prEPP.EndPoint.Z;
resultsPY.s = prEPP.ShortSideLength;
resultsPY.l_epp = prEPP.LongSideLength;
resultsPY.y_l = y_l;
resultsPY.z_l = prEPP.LCP.Position.Z;
// s_b, sigma_hg, Msw and Mw are recorded as zero, so this result carries no hull girder
// contribution.
resultsPY.s_b = 0;
resultsPY.t_act = prEPP.prPlate.GrossThickness;
resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
resultsPY.loadScenario = loadScenario.ToString();

resultsPY.loadingCondition = loadingCondition.Name;
resultsPY.loadCase = loadCase.ToString();
// Recorded as "-" whatever sagHogCreHol RunLinkCompiled received, since that argument is not
// passed to this method.
resultsPY.SagHogCreHol = "-";
resultsPY.DesignLoadSet = designLoadSet;
resultsPY.LoadType = p_displayString;
resultsPY.Draught = draught;

resultsPY.a_x = a_x;
resultsPY.a_y = a_y;
resultsPY.a_z = a_z;
resultsPY.x_0 = x_0;
resultsPY.y_0 = y_0;
resultsPY.z_0 = z_0;

// Only the applied pressure is stored here; t_min, sigma_all, k_a, k_r and f1 are filled in later
// by Add_Results_Object.
resultsPY.P = p_tot;
resultsPY.sigma_hg = 0;
resultsPY.Msw = 0;
resultsPY.Mw = 0;
return(true);
        //Footer: Body
    }
    //Footer: 4D25407504A50355:Initialize Results Object▶4E2F331D44500946

    //Header: 4D244B47022A0038:Variables▶4E2F331D44500946
    public static bool Variables6f7db940_f2dc_4d80_807e_69594722b2f8( ref PrPlate prPlate, ref PrEPP prEPP, ref bool isPlate, ref bool SeaPressure, ref double f1, ref double yield, ref double YPositionInmm, ref double ZPositionInmm, ref double ka, ref double kr, ref double ZAct, ref double ZReq, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Factor welded products f1 (f1) on None, Yield (yield) on None
        //Footer: LocalVariables

        //Header: Body
// Factor for welded products
f1 = prEPP.prPlate.MaterialLib.Factor_f1_welded;

// Yield strength
yield = 235 * f1;

// Location y
YPositionInmm=prEPP.LCP.Position.Y;

// Location z
ZPositionInmm=prEPP.LCP.Position.Z;
// Every call fixes isPlate and SeaPressure to true and clears ka, kr, ZAct and ZReq. The steel
// rule therefore receives zero for ZAct and ZReq, and the aluminium branch records k_a and k_r as
// zero. yield above scales 235 by f1, so f1 = 1.0 gives 235.
isPlate=true;
SeaPressure=true;
ka=0;
kr=0;
ZAct=0;
ZReq=0;
return(true);
        //Footer: Body
    }
    //Footer: 4D244B47022A0038:Variables▶4E2F331D44500946

    //Header: 4E3769D1057D0198:Calculate Plate Requirement▶4E2F331D44500946
    public static bool Calculate_Plate_Requirement( ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref double p_tot, ref bool isWelded, ref double t_min, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double f1, IRuleService Service = null)
    {
        //Header: Body
Rules.AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131(shipHM,prPlate, isWelded, isPlate, SeaPressure, Slamming, f1, out sigma);
// Aluminium branch: the allowable stress depends on the welded flag and f1, and the thickness then
// follows from the short and long side lengths, p_tot and that stress.
Rules.t_Pt3_Ch3_Sc5_221_OK(prEPP.ShortSideLength,prEPP.LongSideLength, p_tot, sigma, out t_min);
return(true);
        //Footer: Body
    }
    //Footer: 4E3769D1057D0198:Calculate Plate Requirement▶4E2F331D44500946

    //Header: 4D244B39003602FE:Calculate Plate Requirement▶4E2F331D44500946
    public static bool Calculate_Plate_Requirementb1648d1e_c94c_4598_a2c1_aa28aa2f2588( ref Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref double p_tot, ref PrCrossSection prCrossSection, ref double XPositionInm, ref double t_min, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double yield, ref double ZPositionInmm, ref double ka, ref double kr, ref double ZAct, ref double ZReq, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, IRuleService Service = null)
    {
        //Header: Body
bottomHeight=prCrossSection.GetMinBottomHeight();
// The bottom, neutral axis and centreline deck heights from the cross-section feed the steel
// allowable-stress rule together with the x position in m and the load point z in mm.
neutralaxisHeight=prCrossSection.Zn;
maindeckHeight=prCrossSection.GetDeckHeightAtCL();
// The negated IsTransverselyStiffened flag of the EPP is passed as the stiffening argument.
Rules.AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131(shipHM,prPlate, isPlate, SeaPressure, Slamming, !prEPP.IsTransverselyStiffened, bottomHeight, neutralaxisHeight, maindeckHeight, XPositionInm, yield, ZAct, ZReq, ZPositionInmm, out sigma);
// Besides t_min, this rule returns ka and kr from the side lengths and MaxRadius; both end up in
// the results object.
Rules.t_Pt3_Ch2_Sc5_222_OK(prEPP.ShortSideLength, prEPP.LongSideLength, prEPP.MaxRadius, p_tot, sigma, out t_min, out ka, out kr);
return(true);
        //Footer: Body
    }
    //Footer: 4D244B39003602FE:Calculate Plate Requirement▶4E2F331D44500946

    //Header: 4D2511680384015E:Add Results Object▶4E2F331D44500946
    public static bool Add_Results_Object8dac7144_c136_4114_be91_e1d22c0422b1( ref PrEPP prEPP, ref PlateYieldingResults resultsPY, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, IRuleService Service = null)
    {
        //Header: Body
resultsPY.t_min = t_min;
resultsPY.sigma_all = sigma;
resultsPY.k_a = ka;
resultsPY.k_r = kr;
resultsPY.f1 = f1;
// Every qualifying load case appends a result. RequiredThicknessYielding keeps the running
// maximum: with 8.0 stored, 7.5 leaves it at 8.0, while 9.1 raises it to 9.1.
prEPP.AddYieldingResult(resultsPY);
if (resultsPY.t_min>prEPP.RequiredThicknessYielding)
{
	prEPP.RequiredThicknessYielding = resultsPY.t_min;
}
return(true);
        //Footer: Body
    }
    //Footer: 4D2511680384015E:Add Results Object▶4E2F331D44500946

    //Header: 4BFCBAF44E6E02C6:RunLink
    public static bool RunLinkCompiled( ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref PrPlate prPlate, ref PrEPP prEPP, ref PrPanel prPanel, ref string designLoadSet, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref HSLCLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref PrCrossSection prCrossSection, ref bool isAluminium, ref bool isWelded, IRuleService Service = null)
    {
        //Header: Body
if (Service == null)
{
	// When no service is given, the global one is used; it is only forwarded to the steps.
	Service = TaskDiagramBase.GlobalService;
}
PlateYieldingResults resultsPY = null;
double draught = 0;
double y_l = 0;
double XPositionInm = 0;
double t_min = 0;
bool SeaPressure = false;
double sigma = 0;
double yield = 0;

double ZPositionInmm = 0;
VesselAreaEnum vesselArea = default(VesselAreaEnum);
ListVesselAreaEnum vesselAreas = null;
// Runs before the design load set check, so resultsPY and t_min are reset even when nothing else
// happens.
Variables5fbc32bb_444e_409b_846e_d1e338350084(ref XPositionInmm, ref shipHM, ref resultsPY, ref XPositionInm, ref t_min, ref draught, ref vesselArea, ref vesselAreas, Service);
// A design load set of "-" means nothing is calculated or recorded for this call.
if (designLoadSet!= "-")
{
	// Only watertight EPPs, docking slamming, or the "UDL-1" and "INT-1" sets lead to a yielding
	// check.
	if(prEPP.IsWatertight || loadScenario == HSLCLoadScenarioEnum.DockingSlamming || designLoadSet == "UDL-1" || designLoadSet == "INT-1")
	{
	//Header: LocalVariables
		double YPositionInmm = 0;
		bool isPlate = false;
		// Slamming stays false on both rule branches, including the docking slamming scenario.
		bool Slamming= false;
		double f1 = 0;
		double ka = 0;
		double kr = 0;
		double ZAct = 0;
		double ZReq = 0;
	//Footer: LocalVariables
	Initialize_Results_Object(ref XPositionInmm, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref resultsPY, ref draught, ref y_l, Service);
	// Must run before either rule branch, because it supplies f1 and yield to them.
	Variables6f7db940_f2dc_4d80_807e_69594722b2f8(ref prPlate, ref prEPP, ref isPlate, ref SeaPressure, ref f1, ref yield, ref YPositionInmm, ref ZPositionInmm, ref ka, ref kr, ref ZAct, ref ZReq, Service);
		//Header: Decision - Aluminium
		if(isAluminium)
		{
		// The aluminium rule takes f1 directly and does not use yield, ka or kr.
		Calculate_Plate_Requirement(ref shipHM, ref prPlate, ref prEPP, ref p_tot, ref isWelded, ref t_min, ref isPlate, ref SeaPressure, ref Slamming, ref sigma, ref f1, Service);
		//Header: Body
		}
		else
		{//Header: LocalVariables
			// The cross-section heights are only needed by the steel rule, so they live in this
			// branch.
			double neutralaxisHeight = 0;
			double maindeckHeight = 0;
			double bottomHeight = 0;
		//Footer: LocalVariables
		Calculate_Plate_Requirementb1648d1e_c94c_4598_a2c1_aa28aa2f2588(ref shipHM, ref prPlate, ref prEPP, ref p_tot, ref prCrossSection, ref XPositionInm, ref t_min, ref isPlate, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref ZPositionInmm, ref ka, ref kr, ref ZAct, ref ZReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
		}
		//Footer: Decision

		Add_Results_Object8dac7144_c136_4114_be91_e1d22c0422b1(ref prEPP, ref resultsPY, ref t_min, ref sigma, ref f1, ref ka, ref kr, Service);

		//Footer: Body
	}
}
//Footer: Body
		return(true);
    }
    //Footer: 4BFCBAF44E6E02C6:RunLink
}
}
//Footer: Code
