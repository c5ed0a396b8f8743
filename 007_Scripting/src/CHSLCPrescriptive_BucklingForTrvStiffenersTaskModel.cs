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

public class CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel : TaskDiagramBase
{
    //HeaderFooter#Footer
    //Header: Set properties
	public static AllRuleBases Rules
	{
		get
		{
			return(AllRuleBases.Instance);
		}
	}
    //Footer: Set properties
    
    //Header: 4FBFA80FF0F00139:Get vertical bending moment
    public static bool Get_vertical_BM59563ab2_f18c_4f04_a453_e814034d2046( ref double Msw, ref double Mw, ref double Mtot, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Stillwater Vertical BM (Msw) on None, WaveInducedVerticalBM (Mw) on None
        //Footer: LocalVariables
    
        //Header: Body
        Mtot = Msw + Mw;
        return(true);
        //Footer: Body
    }
    //Footer: 4FBFA80FF0F00139:Get vertical bending moment

    //Header: 489B3E5CF3600203:Variables▶485725C4497C3840
    public static bool Variables1431d90c_3502_4dc2_8d29_98d243024cad( ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrTransverseStiffener prTrvStiffener, ref double Mtot, ref double XPositionInm, ref double zn, ref double za, ref double Iy, ref double l, ref double s, ref double hw, ref double bf, ref double tf, ref double t_p_current, ref double Zn, ref double overlap, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Neutral axis height (zn) on None, Effective area aft of x-section (Iy) on None, Neutral axis height (Zn) on None, Equivalent flange thickness (tf) on None, Equivalent flange breadth (bf) on None, Height of web (hw) on None
        //Footer: LocalVariables

        //Header: Body
//
// Translate position in mm to m horizontal position x
//
//------------------------------------------------------------------------------
XPositionInm=XPositionInmm/1000; 
//------------------------------------------------------------------------------
//
//0 as default value for overlap_lenght
//
//------------------------------------------------------------------------------
overlap=0;
//------------------------------------------------------------------------------
//
//Effective width, always 0.8spacing
//
//------------------------------------------------------------------------------
prTrvStiffener.PlateEffectiveWidth=0.8*prTrvStiffener.Spacing;
//------------------------------------------------------------------------------
//
//The temporary thickness is used when calculating the effective width
//
//------------------------------------------------------------------------------
t_p_current=prTrvStiffener.PlateGrossThickness;
// The attached plating's gross thickness overwrites the stiffener's plate thickness here, after
// the old value is saved in t_p_current. Stiffener_sectional_properties writes t_p_current back
// later, but only when b_eff is not near zero.
prTrvStiffener.PlateGrossThickness=prTrvStiffener.AttacedPlating.GrossThickness;
//------------------------------------------------------------------------------
//
//Calculate section modulus under
//
//------------------------------------------------------------------------------
Iy=prTrvStiffener.prPanel.prCrossSection.Iy;
// Zn is compared with LCP Z divided by 1000 below, so it is taken to be in m.
Zn=prTrvStiffener.prPanel.prCrossSection.Zn;
//------------------------------------------------------------------------------
//
//Convert to m
//
//------------------------------------------------------------------------------
l=prTrvStiffener.Stiffener.Span/1000;
s=prTrvStiffener.Spacing/1000;
//------------------------------------------------------------------------------
//
//Calculate Height of Stiffener
//
//------------------------------------------------------------------------------
if(prTrvStiffener.IsBulbProfile)
{
bf=prTrvStiffener.EquivalentBulbFlangeBreadth;
tf=prTrvStiffener.EquivalentBulbFlangeThickness;
// For bulb profiles tf is forced to 0 after reading the equivalent thickness, so hw equals the
// full profile height. bf keeps the equivalent bulb breadth.
tf=0;
}else{
bf=prTrvStiffener.FlangeBreadth;
tf=prTrvStiffener.FlangeThickness;
}

// Web height is in the same unit as Height and FlangeThickness. It is not converted to m like l
// and s.
hw=prTrvStiffener.Height-tf;
//------------------------------------------------------------------------------
//
//Calculation of za and zn
//
//------------------------------------------------------------------------------
XPositionInm=XPositionInmm/1000;
// Only two cases set zn and za: a stiffener above Zn with negative Mtot, or one below Zn with
// positive Mtot. In every other case, including Mtot of zero or a stiffener exactly at Zn, zn and
// za keep the values passed in, which are 0 from RunLinkCompiled.
if((prTrvStiffener.LCP.Position.Z/1000)>Zn && Mtot<0)
{
zn=prTrvStiffener.prPanel.prCrossSection.DistanceNaToDeckline;
// za is measured down from the deck line: za = zn minus the height of the stiffener above Zn in m.
// For example, zn 3.0, Zn 2.0 and z 4500 mm give za = 3.0 - 2.5 = 0.5.
za=zn-((prTrvStiffener.LCP.Position.Z/1000)-Zn);

}else if((prTrvStiffener.LCP.Position.Z/1000)<Zn && Mtot>0)
{
zn=Zn;
// za is the height above the lowest bottom point in m. For example, z 1200 mm and a bottom at 200
// mm give za = 1.0.
za=(prTrvStiffener.LCP.Position.Z/1000)- prTrvStiffener.prPanel.prCrossSection.GetMinBottomHeight()/1000;
}
return(true);
        //Footer: Body
    }
    //Footer: 489B3E5CF3600203:Variables▶485725C4497C3840

    //Header: 4F700FB49D400325:Get attached plating▶485725C4497C3840
    public static bool Get_attached_plating( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref PrPlate prPlate, IRuleService Service = null)
    {
        //Header: Body
prPlate=prTrvStiffener.AttacedPlating;
return(true);
        //Footer: Body
    }
    //Footer: 4F700FB49D400325:Get attached plating▶485725C4497C3840

    //Header: 54BC254D051C0213:Set properties
    public static bool Set_properties5688e1ba_2a93_48b2_9952_c325837af1e9( ref EnumStiffenerCategory stiffCategory, ref string stiffCategoryString, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Stiffener category (stiffCategory) on None
        //Footer: LocalVariables
    
        //Header: Body
stiffCategory = EnumStiffenerCategory.TRANSVERSE;
stiffCategoryString = stiffCategory.ToString();
return(true);
        //Footer: Body
    }
    //Footer: 54BC254D051C0213:Set properties

    //Header: 49EC95D0162002F6:Calculate overlap lenght between stiffener and EPP▶485725C4497C3840
    public static bool Calculate_overlap_lenght_between_stiffener_and_EPP( ref PrTransverseStiffener prTrvStiffener, ref double overlap, ref PrEPP prEPP1, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Overlap space [mm] (overlap) on None
        //Footer: LocalVariables

        //Header: Body
overlap = prTrvStiffener.GetOverlapLength(prEPP1.StartPoint, prEPP1.EndPoint);
return(true);
        //Footer: Body
    }
    //Footer: 49EC95D0162002F6:Calculate overlap lenght between stiffener and EPP▶485725C4497C3840

    //Header: 554363855C91007C:RuleCalculator▶485725C4497C3840
    public static bool RuleCalculator39c5a374_4b66_453d_80a9_3aca27458ff1( ref PrCrossSection prCrossSection, ref bool RuleCalc, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Rule calculation (RuleCalc) on None
        //Footer: LocalVariables

        //Header: Body
RuleCalc=false;
if (prCrossSection.IsRunningFromRuleCalculator)
{
	RuleCalc = true;
}
return(true);
        //Footer: Body
    }
    //Footer: 554363855C91007C:RuleCalculator▶485725C4497C3840

    //Header: 4FE78D971CB000DD:Create Results Object▶485725C4497C3840
    public static bool Create_Results_Object( ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref HSLCLoadingCondition loadingCondition, ref PrTransverseStiffener prTrvStiffener, ref double Msw, ref double Mw, ref double sigma_al, ref double l, ref double s, ref double hw, ref StiffenerBucklingResults resultsSB, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Results of stiffener buckling analysis (resultsSB) on None
        //Footer: LocalVariables

        //Header: Body
resultsSB = new StiffenerBucklingResults();
resultsSB.PanelScriptID = prTrvStiffener.prPanel.Panel.ScriptId;
resultsSB.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
resultsSB.Panel = prTrvStiffener.prPanel.Name;
resultsSB.Stiffener = prTrvStiffener.Stiffener.Name;
resultsSB.XPos = XPositionInmm;
resultsSB.YPos = prTrvStiffener.LCP.Position.Y;
resultsSB.ZPos = prTrvStiffener.LCP.Position.Z;
resultsSB.profileType = prTrvStiffener.ProfileTypeName;
resultsSB.Dimension = prTrvStiffener.Dimension;

// The result object takes spacing and span back in mm.
resultsSB.spacing = s*1000;
resultsSB.span = l*1000;
resultsSB.webThickness = prTrvStiffener.WebThickness;
resultsSB.flangeBreadth = prTrvStiffener.FlangeBreadth;
resultsSB.webHeight = hw;
resultsSB.flangeThickness = prTrvStiffener.FlangeThickness;
resultsSB.plateThickness = prTrvStiffener.AttacedPlating.GrossThickness;
resultsSB.sigma_L = sigma_al;
resultsSB.loadScenario = loadScenario.ToString();

resultsSB.loadingCondition = loadingCondition.Name;
resultsSB.loadCase = loadCase.ToString();
resultsSB.SagHogCreHol = sagHogCreHol.ToString();
resultsSB.Msw = Msw;
resultsSB.Mw = Mw;
resultsSB.f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;

return(true);
        //Footer: Body
    }
    //Footer: 4FE78D971CB000DD:Create Results Object▶485725C4497C3840

    //Header: 489BC2EE02BC0101:Calculate sigma_al▶485725C4497C3840
    public static bool Calculate_sigma_al17e5c661_19fd_4b03_bece_d6d16e8dc82a( ref PrTransverseStiffener prTrvStiffener, ref double Mtot, ref double zn, ref double za, ref double Iy, ref double sigma_al, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Allowable bending stress of stiffener (sigma_al) on None
        //Footer: LocalVariables

        //Header: Body
Rules.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(Mtot,Iy,zn,za, out sigma_al);
// GetBendingEfficiency is treated as a percentage, so 100 leaves sigma_al unchanged and 80 scales
// it by 0.8.
sigma_al=sigma_al*(prTrvStiffener.GetBendingEfficiency()/100);
return(true);
        //Footer: Body
    }
    //Footer: 489BC2EE02BC0101:Calculate sigma_al▶485725C4497C3840

    //Header: 47C29E4204E8008B:Calculate b_eff▶485725C4497C3840
    public static bool Calculate_b_eff( ref double l, ref double s, ref double t_p_current, ref double b_eff, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Effective plate breadth [m] (b_eff) on None
        //Footer: LocalVariables

        //Header: Body
// Effective breadth of plate
Rules.b_eff_ye_OK(true, l, s, t_p_current, out b_eff);
return(true);
        //Footer: Body
    }
    //Footer: 47C29E4204E8008B:Calculate b_eff▶485725C4497C3840

    //Header: 498E566602D602B0:Stiffener sectional properties▶485725C4497C3840
    public static bool Stiffener_sectional_properties( ref PrTransverseStiffener prTrvStiffener, ref double t_p_current, ref double b_eff, ref double I_act, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: I_act (I_act) on None
        //Footer: LocalVariables

        //Header: Body
// Properties of cross-section based on effective width
prTrvStiffener.PlateEffectiveWidth = b_eff;

// Plate properties
prTrvStiffener.PlateGrossThickness = t_p_current;
// This repeats the assignment above. Both run before the inertia call, so I_act uses b_eff and the
// saved plate thickness.
prTrvStiffener.PlateEffectiveWidth = b_eff;

// Moment of inertia
Rules.ElasticMomentOfInertiaOfStiffener (prTrvStiffener, out I_act);
return(true);
        //Footer: Body
    }
    //Footer: 498E566602D602B0:Stiffener sectional properties▶485725C4497C3840

    //Header: 47B585730128021F:Inertia requirement▶485725C4497C3840
    public static bool Inertia_requirement( ref PrTransverseStiffener prTrvStiffener, ref bool isAluminium, ref double sigma_al, ref double l, ref double s, ref double t_p_current, ref double I_req, ref double f1, ref double yield, IRuleService Service = null)
    {
        //Header: LocalVariables
        // WhenNaN required: Moment of inertia capacity (I_req) on None, Factor welded products f1 (f1) on None, Yield (yield) on None
        //Footer: LocalVariables

        //Header: Body
f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;
// Yield is 235 scaled by the welded factor f1. For example, f1 1.28 gives 300.8.
yield = 235 * f1;
Rules.Inertia_Pt3_Ch2_Sc10_611_OK(isAluminium, sigma_al, yield, l, s, t_p_current, out I_req);
return(true);
        //Footer: Body
    }
    //Footer: 47B585730128021F:Inertia requirement▶485725C4497C3840

    //Header: 48C2D2A901740161:Add Result to stiffener▶485725C4497C3840
    public static bool Add_Result_to_stiffener999c7ba3_cabc_439e_b9e6_8c09311f5311( ref PrTransverseStiffener prTrvStiffener, ref StiffenerBucklingResults resultsSB, ref double I_act, ref double I_req, IRuleService Service = null)
    {
        //Header: Body
// Moment of inertia and requirement calculate above --> Update results object
resultsSB.I_act = I_act;
resultsSB.I_req = I_req;

// The result is attached to the stiffener, so results build up per EPP and per load case.
prTrvStiffener.AddBucklingResult(resultsSB);
return(true);
        //Footer: Body
    }
    //Footer: 48C2D2A901740161:Add Result to stiffener▶485725C4497C3840

    //Header: 4AB8244A0CBC01BA:RunLink
    public static bool RunLinkCompiled( ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrCrossSection prCrossSection, ref HSLCLoadingCondition loadingCondition, ref PrTransverseStiffener prTrvStiffener, ref string designLoadSet, ref double Msw, ref double Mw, ref bool isAluminium, IRuleService Service = null)
    {
        //Header: Body
if (Service == null)
{
	Service = TaskDiagramBase.GlobalService;
}
// A design load set of "-" means no load set, and then nothing is calculated or stored.
if (designLoadSet!= "-")
{
	//Header: LocalVariables
		double mtot = 0;
		double XPositionInm = 0;
		double zn = 0;
		double za = 0;
		double Iy = 0;
		double l = 0;
		double s = 0;
		double hw = 0;
		double bf = 0;
		double tf = 0;
		double t_p_current = 0;
		double Zn = 0;
		double overlap = 0;
		double sigma_al = 0;
		PrPlate prPlate = null;
		EnumStiffenerCategory stiffCategory = default(EnumStiffenerCategory);
		string stiffCategoryString = "";
	//Footer: LocalVariables
	Get_vertical_BM59563ab2_f18c_4f04_a453_e814034d2046(ref Msw, ref Mw, ref mtot, Service);
	Variables1431d90c_3502_4dc2_8d29_98d243024cad(ref XPositionInmm, ref prCrossSection, ref prTrvStiffener, ref mtot, ref XPositionInm, ref zn, ref za, ref Iy, ref l, ref s, ref hw, ref bf, ref tf, ref t_p_current, ref Zn, ref overlap, Service);
	Get_attached_plating(ref prTrvStiffener, ref prPlate, Service);
	Set_properties5688e1ba_2a93_48b2_9952_c325837af1e9(ref stiffCategory, ref stiffCategoryString, Service);
	// Each EPP of the attached plate that meets the conditions below adds its own buckling result.
	// A plate with no EPPs adds none.
	int i, k = prPlate.EPPs.Count;
	for(i = 0 ; i < k ; i++)
	{
	//Header: LocalVariables
		PrEPP prEPP1 = null;
	//Footer: LocalVariables
	
	prEPP1 = prPlate.EPPs[i];
	Calculate_overlap_lenght_between_stiffener_and_EPP(ref prTrvStiffener, ref overlap, ref prEPP1, Service);
		//Header: Decision -  count :overlap_lenght >100
		if(overlap>100)
		{
		//Header: LocalVariables
			bool RuleCalc = false;
		//Footer: LocalVariables
		RuleCalculator39c5a374_4b66_453d_80a9_3aca27458ff1(ref prCrossSection, ref RuleCalc, Service);
		//Header: Decision - EPP is transverse AND not Rule Calculator
		if((RuleCalc == false&&(prEPP1 is PrEPP)&&prEPP1.LongSideDirection==LongSideDirectionEnum.TRANSVERSE) || (RuleCalc == true&&(prEPP1 is PrEPP)))
		{
			RuleInterfaces.HSLC.StiffenerBucklingResults resultsSB = null;
			// The results object is filled before sigma_al is worked out for this EPP, so its sigma_L
			// is set again once this EPP's sigma_al is known.
			Create_Results_Object(ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref prTrvStiffener, ref Msw, ref Mw, ref sigma_al, ref l, ref s, ref hw, ref resultsSB, Service);
			Calculate_sigma_al17e5c661_19fd_4b03_bece_d6d16e8dc82a(ref prTrvStiffener, ref mtot, ref zn, ref za, ref Iy, ref sigma_al, Service);
			resultsSB.sigma_L = sigma_al;
				double b_eff = 0;
			Calculate_b_eff(ref l, ref s, ref t_p_current, ref b_eff, Service);
				//Header: Body
			if(!(Math.Abs(b_eff)<0.001))
			{
			//Footer: Body
			double I_act = 0;
			double I_req = 0;
			double f1 = 0;
			double yield = 0;
				Stiffener_sectional_properties(ref prTrvStiffener, ref t_p_current, ref b_eff, ref I_act, Service);
			Inertia_requirement(ref prTrvStiffener, ref isAluminium, ref sigma_al, ref l, ref s, ref t_p_current, ref I_req, ref f1, ref yield, Service);
			Add_Result_to_stiffener999c7ba3_cabc_439e_b9e6_8c09311f5311(ref prTrvStiffener, ref resultsSB, ref I_act, ref I_req, Service);
		//Header: Body
			}
		}//Header: number
		//Footer: number

		//Footer: Body
		}//Header: number
		//Footer: number

		//Footer: Body
		}
}
//Footer: Body
		return(true);
    }
    //Footer: 4AB8244A0CBC01BA:RunLink
}
}
//Footer: Code
