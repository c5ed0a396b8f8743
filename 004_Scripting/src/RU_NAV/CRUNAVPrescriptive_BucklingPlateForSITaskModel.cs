// RU_NAV plate buckling task for stiffener interaction (CRUNAVPrescriptive_BucklingPlateForSITaskModel), in no part:
// called by 004's RUShip stiffener buckling task. The steps and flow of its RV5 form (087 src, written after
// CSR-H 113's) on the RU_NAV rows, the RU_NAV curved and plane plate task models beside it and the RU_NAV rule base's
// initialisers of the same names and arguments (Initialize_IBucklingCurvedPlate_OK, Initialize_IBucklingPlanePlate_OK).
using RuleInterfaces.RU_NAV;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{

/// <summary>
/// Buckling check of one elementary plate panel. It returns the governing reduction factor in C_x
/// and the panel width in b.
/// </summary>
public class CRUNAVPrescriptive_BucklingPlateForSITaskModel:TaskDiagramBase
{

    public static AllRuleBases Rules
    {
        get { return AllRuleBases.Instance; }
    }

    #region Variables
    public static bool Variablesb3b9e2ea_1480_48d5_ad2d_303ca64655f6(ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, ref Boolean calcOnlyC_x, ref Boolean isCurved, IRuleService Service=null)
    {
    
        IBPP = null;
        IBCP = null;
        calcOnlyC_x = false;
        isCurved = false;
        return true;
    
    }
    public static bool Save_b(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double b, ref Boolean isTrvStiffener, IRuleService Service=null)
    {
        
        if (isTrvStiffener)
        {
            // With a transverse long side, b is the long side for a transverse stiffener and the
            // short side otherwise. The companion method does the opposite for a longitudinal long
            // side.
            b = prEPP.LongSideLength;
        }
        else
        {
            b = prEPP.ShortSideLengthBuckling;
        }
            return true;
        }
    public static bool Save_bf6de3916_c669_453a_bc3c_0f57b123119c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double b, ref Boolean isTrvStiffener, IRuleService Service=null)
    {
    
        if (isTrvStiffener)
        {
            b = prEPP.ShortSideLengthBuckling;
        }
        else
        {
            b = prEPP.LongSideLength;
        }
    
        return true;
    
    }
    public static bool Check_if_it_is_a_curved_panel(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t_p, ref Boolean isCurved, IRuleService Service=null)
    {
    
        isCurved = false;
        // A panel counts as curved only when it has a positive radius and a positive thickness
        // with a radius-to-thickness ratio of at most 2500. For example, R 20000 with t 10 gives
        // 2000, so the panel is curved. A zero thickness or zero radius means plane.
        if (prEPP.MaxRadius > 0 && t_p > 0 && prEPP.MaxRadius / t_p <= 2500)
        {
            isCurved = true;
        }
        return true;
    
    }
    public static bool Initialize_curved_plate_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t_p, ref Double E, ref Double nu, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double S, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, IRuleService Service=null)
    {
    
        // Pick values from the  IBucklingCurvedPlate Scrip
        IBCP = new RuleInterfaces.RU_NAV.IBucklingCurvedPlate(); 
        Rules.Initialize_IBucklingCurvedPlate_OK(prEPP, t_p, E, nu, sigma_x, sigma_y, tau, S, IBCP);
        return true;
    
    }
    public static bool Call_CRUNAVPrescriptive_BucklingCurvedPlateTaksModel_190001bf576397_403b_463c_8e96_2b0398323a40(ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, IRuleService Service=null)
    {
    
        // Call the 'Buckling Curved Plane Panel Formula' task
        CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
        return true;
    
    }
    public static bool Initialize_plane_plate_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t_p, ref Double E, ref Double nu, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref Double S, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, IRuleService Service=null)
    {
    
        // Pick values from the  IBucklingPlanePlate Scrip
        IBPP = new RuleInterfaces.RU_NAV.IBucklingPlanePlate(); 
        // The two zero arguments are passed as given. The plane plate object is built from the
        // same inputs as the curved one.
        Rules.Initialize_IBucklingPlanePlate_OK(prEPP, t_p, 0, 0, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP);    
        return true;
    
    }
    public static bool Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_190001e646c529_d565_4b0e_8a3b_cd9eac14b8cd(ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref Boolean calcOnlyC_x, IRuleService Service=null)
    {
    
        // Call the 'Buckling Plane Panel Formula' task
        CRUNAVPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    
    }
    public static bool Save_Cx(ref Double C_x, ref Double b, 
        ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, IRuleService Service=null)
    {
    
        // In this branch the curved result governs. Here b comes from IBPP.s, replacing the side
        // length chosen earlier.
        C_x = IBCP.C_ax;
        b = IBPP.s;
        return true;
    }
    public static bool Save_Cxe8f4cbf9_c42b_450a_9223_111f63e1c28d(ref Double C_x, ref Double b, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, IRuleService Service=null)
    {
    
        // In this branch the plane plate C_x governs. b is again replaced by IBPP.s.
        C_x = IBPP.C_x;
        b = IBPP.s;
        return true;
    
    }
    public static bool Initialize_interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t_p, ref Double E, ref Double nu, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref Double S, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, IRuleService Service=null)
    {
    
        // Pick values from the  IBucklingPlanePlate Scrip
        IBPP = new RuleInterfaces.RU_NAV.IBucklingPlanePlate(); 
        Rules.Initialize_IBucklingPlanePlate_OK(prEPP, t_p, 0, 0, E, nu, sigma_x, sigma_y, tau, psi_x, psi_y, S, IBPP);
        return true;
    
    }
    public static bool Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_190001cbcee85d_10f7_482e_9a95_1605e4d7975c(ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, ref Boolean calcOnlyC_x, IRuleService Service=null)
    {
    
        // Call the 'Buckling Plane Panel Formula' task
        CRUNAVPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
        return true;
    
    }
    public static bool Save_Cx2a7a1ba5_fbe3_4a20_9d4b_621a4ccf45ed(ref Double C_x, ref Double b, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, IRuleService Service=null)
    {
    
        C_x = IBPP.C_x;
        b = IBPP.s;
        return true;
    
    }
    #endregion Variables
    public static  bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t_p, ref Double E, ref Double nu, ref Double sigma_x, ref Double sigma_y, ref Double tau, ref Double psi_x, ref Double psi_y, ref Double S, ref Double C_x, ref Double b, ref Boolean isTrvStiffener, IRuleService Service=null)
	{
	
	if(Service == null)
		Service = TaskDiagramBase.GlobalService;

	// Variables
		RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP = null;
	 RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP = null;
	 bool calcOnlyC_x = false; 
	 bool isCurved = false; 
	Variablesb3b9e2ea_1480_48d5_ad2d_303ca64655f6(ref IBPP,ref IBCP,ref calcOnlyC_x, ref isCurved, Service);
	
	
	// NOTE (CSR-H form): GALDALOR.ShipRules.CSRH.PrescriptiveBucklingForPlateArray_190001_E493A07F_E563_468E_B9B4_88F29E7FE7E6 task has long and short side swapped
	// see EX_CCSRH_Scantlings_ISUAY11, sheet p4543.19, G25
	
	// Save b
	if (prEPP.LongSideDirection == LongSideDirectionEnum.Transverse)
	{
		Save_b(ref prEPP, ref b, ref isTrvStiffener, Service);
	}
	else
	{
		Save_bf6de3916_c669_453a_bc3c_0f57b123119c(ref prEPP, ref b, ref isTrvStiffener, Service);
	}
	
	// Check if it is a curved panel
	Check_if_it_is_a_curved_panel(ref prEPP, ref t_p, ref isCurved, Service);
	
	// Curved panels are checked both as curved and as plane plates, and the governing pair is then
	// picked.
	if (isCurved) // Call buckling for curved panel, see "EX_CCSRH_Scantlings_ISUAY11.xls", sheet "p1375.6"
	{
	// Initialize curved plate INTERFACE object
	Initialize_curved_plate_interface_object(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref IBCP, Service); 
	Call_CRUNAVPrescriptive_BucklingCurvedPlateTaksModel_190001bf576397_403b_463c_8e96_2b0398323a40 (ref IBCP, Service);
	
	// Initialize plane plate INTERFACE object for curved plate
	Initialize_plane_plate_interface_object(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref IBPP, Service); 
	Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_190001e646c529_d565_4b0e_8a3b_cd9eac14b8cd(ref IBPP, ref calcOnlyC_x, Service);
	// Save C_x (with an additional comparison between curved plate C_x and plane plate C_y)
	
	if ((IBCP.C_ax + IBCP.C_tg) >= (IBPP.C_x + IBPP.C_y))
	{
		Save_Cx(ref C_x, ref b, ref IBPP, ref IBCP, Service);
	}
	else
	{
		Save_Cxe8f4cbf9_c42b_450a_9223_111f63e1c28d(ref C_x, ref b, ref IBPP, Service);
	}
	
	}
	else // Call buckling for plane panel, see "EX_CCSRH_Scantlings_ISUAY11.xls", sheet "p1375.6"
	{
	// Initialize interface object
	Initialize_interface_object(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref IBPP, Service); 
	Call_CRUNAVPrescriptive_BucklingPlanePlateTaksModel_190001cbcee85d_10f7_482e_9a95_1605e4d7975c(ref IBPP, ref calcOnlyC_x, Service);
	// Save C_x
	Save_Cx2a7a1ba5_fbe3_4a20_9d4b_621a4ccf45ed(ref C_x, ref b, ref IBPP, Service);
	}
	
	return true;
	
	}
}
}
