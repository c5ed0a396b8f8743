/*
 * Computes the wheel-loading yielding requirements of one stiffener for one load case and stores
 * one result per wheel load on that stiffener. RunLinkCompiled first decides whether wheel loading
 * applies, which sets the design load set and acceptance criteria set, and then computes the hull
 * girder stress once. It then loops over the stiffener's wheel loads, and for each one it gets
 * pressures from the wheel load pressure task model, builds a results object, and computes the
 * minimum net section modulus and minimum web thickness. All state moves through ref locals, so
 * the call order matters: later steps read tau_eH, P, a_1 and b_1 set by earlier ones.
 */
#pragma warning disable
#region Using Directives

using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
using BrixUnits = GALDALOR.BRIX.Rules.Units;


#endregion

namespace Scripting
{
	#region Task Model

	public class CCalneFen_PrescriptiveCalculationsStiffenersWheelLoadingTaskModel : TaskDiagramBase
	{
		#region Shared Rules
		/// <summary>
		/// Every rule evaluation in this class goes through the single shared AllRuleBases
		/// instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


		#endregion
		// For internal use only
		#region Model Construction

public static bool  Is_wheel_loading_applicablefc7b733f_0b83_48a2_a179_553ea0463593(ref Ship Ship,ref CSRHLoadScenarioEnum loadScenario,ref CSRHLoadCaseEnum loadCase
	,ref PrStiffener prStiffener,ref string designLoadSet,ref EnumAcceptanceCriteriaSet AC, IRuleService Service = null)
{
	// An empty designLoadSet means wheel loading does not apply, and RunLinkCompiled skips all
	// work on that value. AC is only written when a set is chosen.
	designLoadSet = "";
	int noWheelLoads = prStiffener.WheelLoads.Count;
	    // A stiffener with no wheel loads leaves designLoadSet empty.
	    if (noWheelLoads > 0)
	    {
	        // Vertical bending and docking select WL-2 for every load case.
	        if (loadScenario == CSRHLoadScenarioEnum.Vertical_Bending || 
	            loadScenario == CSRHLoadScenarioEnum.Vertical_Docking)
	        {
	            designLoadSet = "WL-2";
	            AC = EnumAcceptanceCriteriaSet.WheelLoading_Rules;
	        } // 	 case: vertical bending and docking (wheel loading)
	        else if(loadScenario == CSRHLoadScenarioEnum.Horizontal_Bending || 
	                loadScenario == CSRHLoadScenarioEnum.Horizontal_Docking)
	        {
	            // For horizontal scenarios, rule editions from 202207 on accept any load case,
	            // while earlier editions accept only the listed ones. For example, edition 202101
	            // with a load case not in the list leaves designLoadSet empty, so no results are
	            // produced.
	            if (Ship.ApplicableRules.RuleEdition >= 202207 ||
	                loadCase == CSRHLoadCaseEnum.R1 ||
	                loadCase == CSRHLoadCaseEnum.R2 ||
	                loadCase == CSRHLoadCaseEnum.PropertyDamageControl ||
	                loadCase == CSRHLoadCaseEnum.USROperationalConditions ||
	                loadCase == CSRHLoadCaseEnum.DoublingPlates ||
	                loadCase == CSRHLoadCaseEnum.OuterSkin)
	            {
	                designLoadSet = "WL-1";
	                AC = EnumAcceptanceCriteriaSet.GroundingOrFloodableHolds_Rules;
	            }  
	        } // case: Horizontal bending and Horizontal docking (WSL grounding)
	       
	    }
	// Always returns true, so applicability is reported only through designLoadSet.
	return true;
}


public static bool  Calculate_Hull_Girder_Bending_Stress7bb22ada_8a9e_4814_8a78_536825b243c0(ref Ship Ship,ref DNVRV5LoadingCondition loadingCondition,ref CSRHLoadCaseEnum loadCase
	,ref PrStiffener prStiffener,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double M_sig_st,ref double M_sig_wt_LC,ref double factor_sig_st,ref double I_y
	,ref double z_N,ref double I_z,ref double I_omega,ref double sigma_hg,ref double sigma_st,ref double sigma_wt_LC,ref double C_ht, IRuleService Service = null)
{
	// Zeroing the outputs makes the skipped branch below return zero stresses, and C_ht is left as
	// the caller passed it.
	sigma_hg = 0;
	sigma_st = 0;
	sigma_wt_LC = 0;
	// Plating with zero or negative bending efficiency, or a buckling stiffener, takes no hull
	// girder stress.
	if((prStiffener.AttacedPlating != null && prStiffener.AttacedPlating.BendingEfficiency <= 0) || prStiffener.Stiffener.IsBucklingStiffener)
	    {
	        sigma_hg = 0.0;
	    }
	    else
	    {
	        
	        Rules.C_ht_OK(Ship, loadCase, out C_ht);
	        // The horizontal wave moment is scaled by C_ht before use, and the reference point
	        // coordinates are divided by 1000.
	        Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC, I_y, z_N, C_ht * M_wh_LC, I_z, prStiffener.ReferencePointY / 1000.0, prStiffener.ReferencePointZ / 1000.0, out sigma_hg);
	        // Both branches compute sigma_st; only dynamic conditions add the warping stress
	        // sigma_wt_LC.
	        if (loadingCondition.IsDynamicCondition(loadCase))
	        {
	            Rules.sigma_st_OK(M_sig_st, prStiffener.UnitWarping, I_omega, out sigma_st);
	            Rules.sigma_wt_LC_OK(M_sig_wt_LC, prStiffener.UnitWarping, I_omega, out sigma_wt_LC);
	        }
	        else
	        {
	            Rules.sigma_st_OK(M_sig_st, prStiffener.UnitWarping, I_omega, out sigma_st);
	            sigma_wt_LC = 0.0;
	        }
	        // sigma_st enters as an absolute value times factor_sig_st, while sigma_wt_LC keeps
	        // its sign. Example: 100 + 1.0 × |−20| + 5 = 125.
	        sigma_hg = sigma_hg + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;

	        // BendingEfficiency is a percentage, so 80 scales 125 down to 100. A null plating
	        // skips the scaling.
	        if (prStiffener.AttacedPlating != null && prStiffener.AttacedPlating.BendingEfficiency < 100)
	        {
	            sigma_hg = sigma_hg * prStiffener.AttacedPlating.BendingEfficiency / 100.0;
	        }
	    }
	return true;
}


public static bool  Variables0fee2da9_ad05_4689_8dd6_676625a125bf(ref PrEPP prEPP1,ref PrEPP prEPP2,ref StiffenerYieldingResults resultsSY
	,ref double f_shr,ref double d_shr,ref double t_p,ref double C_t,ref double tau_eH,ref double t_w_min_ye,ref double f_bdg,ref double f_m
	,ref double beta_s,ref double alpha_s,ref double C_s_max,ref double C_s,ref double Z_min_net,ref double f_u,ref double b, IRuleService Service = null)
{
	// Zeroes the per-wheel-load outputs. b is only assigned when at least one of the two plate
	// panels is present, so otherwise it keeps the caller's value, which is 0 in RunLinkCompiled.
	resultsSY = null;
	f_shr = 0;
	d_shr = 0;
	t_p = 0;
	C_t = 0;
	tau_eH = 0;
	t_w_min_ye = 0;
	f_bdg = 0;
	f_m = 0;
	beta_s = 0;
	alpha_s = 0;
	C_s_max = 0;
	C_s = 0;
	Z_min_net = 0;
	f_u = 0;
	if(prEPP1 != null && prEPP2 != null)
		{
		    // With two panels the larger short side is used. For example, sides of 700 and 800
		    // give b = 800.
		    b = Math.Max(prEPP1.ShortSideLength, prEPP2.ShortSideLength);	
		}
		else if (prEPP1 != null)
		{
		    b = prEPP1.ShortSideLength;	 
		}
		else if (prEPP2 != null)
		{
		    b = prEPP2.ShortSideLength;
		}
	return true;
}


public static bool  Call_CCalneFen_WheelLoadPressureTaskModel_190001a4a85f8d_dd1c_4349_8e2b_ca0cfb1319cf(ref Ship Ship,ref double XPositionInmm,ref CSRHLoadCaseEnum loadCase
	,ref HSRCommonType HSRCommon,ref RLOAD_SCENARIO rlsdef,ref HSRDesignLoadsType HSRDesignLoads,ref PrWheelLoad prWheelLoad,ref double p_s,ref double p_d,ref double p_tot
	,ref double a_z, IRuleService Service = null)
{
	// The pressure task model receives the arguments in its own order and fills a_z, p_s, p_d and
	// p_tot for this wheel load.
	CCalneFen_WheelLoadPressureTaskModel.RunLinkCompiled( ref Ship,ref HSRCommon,
	 ref rlsdef,ref HSRDesignLoads,ref XPositionInmm,ref prWheelLoad,ref loadCase,ref a_z,ref p_s,ref p_d,ref p_tot, Service);
	return true;
}


public static bool  Initialize_Results_Object857f328d_95be_434e_bada_f4909ff4de5d(ref double XPositionInmm,ref DNVRV5LoadingCondition loadingCondition,ref CSRHLoadScenarioEnum loadScenario,ref CSRHLoadCaseEnum loadCase
	,ref PrStiffener prStiffener,ref CSRHSagHogEnum sagHog,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double M_st,ref double M_sig_st,ref double M_sig_wt_LC
	,ref double l_bdg,ref double l_shr,ref string designLoadSet,ref double sigma_hg,ref PrWheelLoad prWheelLoad,ref StiffenerYieldingResults resultsSY,ref double f_shr
	,ref double d_shr,ref double C_t,ref double tau_eH,ref double Z_min_net,ref double p_s,ref double p_d,ref double p_tot,ref double a_z
	, IRuleService Service = null)
{
	// A fresh results object is built for every wheel load, so nothing is shared between entries
	// added to the stiffener.
	resultsSY = new StiffenerYieldingResults();
	resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
	resultsSY.Name = prStiffener.Stiffener.Name;
	resultsSY.profileType = prStiffener.ProfileTypeName;
	resultsSY.Dimension = prStiffener.DimensionsString;
	// The category is always recorded as Primary here.
	resultsSY.stiffCategory = EnumStiffenerCategory.Primary.ToString();
	resultsSY.XPos = XPositionInmm;
	resultsSY.YPos = prStiffener.Stiffener.Position.Y;
	resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
	resultsSY.s = prStiffener.Spacing;
	resultsSY.Steel = prStiffener.Steel;
	resultsSY.R_eH = prStiffener.Yield;
	resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
	resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
	resultsSY.loadScenario = loadScenario.ToString();
	resultsSY.loadCondition = loadingCondition.Name;
	resultsSY.loadCase = loadCase.ToString();
	resultsSY.SagHog = sagHog.ToString();
	resultsSY.DesignLoadSet = designLoadSet;
	resultsSY.LoadType = prWheelLoad.WheelLoad.Name;
	resultsSY.Draught = loadingCondition.TlcMid;
	// Only the vertical acceleration is recorded. The other accelerations, the reference origin
	// and the P_ls and P_ST pressures are stored as zero.
	resultsSY.a_x = 0;
	resultsSY.a_y = 0;
	resultsSY.a_z = a_z;
	resultsSY.x_0 = 0;
	resultsSY.y_0 = 0;
	resultsSY.z_0 = 0;
	resultsSY.P_s = p_s;
	resultsSY.P_ls = 0;
	resultsSY.P_ST = 0;
	resultsSY.P_d = p_d;
	// The section modulus step later reads P back from here to decide the sign case of C_s.
	resultsSY.P = p_tot;
	resultsSY.Msw = M_sw;
	resultsSY.Mwv = M_wv_LC;
	resultsSY.Mwh = M_wh_LC;
	resultsSY.Mst = M_st;
	resultsSY.Msig_st = M_sig_st;
	resultsSY.Msig_wt_LC = M_sig_wt_LC;
	resultsSY.sigma_hg = sigma_hg;
	resultsSY.l_shr = l_shr;
	resultsSY.l_bdg = l_bdg;
	resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
	resultsSY.t_w_act_gross = prStiffener.WebThickness;
	resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
	resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
	// These are placeholders that the section modulus and web thickness steps overwrite.
	resultsSY.Z_min_net = 0;
	resultsSY.f_shr = 0;
	resultsSY.d_shr = 0;
	resultsSY.C_t = 0;
	// tau_eH is computed from the yield stress and also returned by ref, because the web thickness
	// step needs it.
	Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
	resultsSY.tau_eH = tau_eH;
	resultsSY.t_w_min_net = 0;
	resultsSY.t_w_min_gross = 0;
	resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
	return true;
}


public static bool  Calculate_Minimum_Section_Modulus21eb6ade_5c82_4143_9a32_6fdee78bcece(ref Ship Ship,ref PrStiffener prStiffener,ref double l_stf,ref double l_bdg
	,ref EnumAcceptanceCriteriaSet AC,ref double sigma_hg,ref PrWheelLoad prWheelLoad,ref StiffenerYieldingResults resultsSY,ref double f_m,ref double beta_s
	,ref double alpha_s,ref double C_s_max,ref double C_s,ref double Z_min_net,ref double p_tot,ref double a_1,ref double b_1,ref double b
	,ref double r,ref bool isLongitudinalMember, IRuleService Service = null)
{
	// The member direction selects the alpha_s, beta_s and C_s_max values for the chosen
	// acceptance criteria set.
	isLongitudinalMember = prStiffener.IsLongMember;
	    Rules.StiffeningAcceptanceCriteria_OK(AC, 
	                                               isLongitudinalMember, 
	                                               out
	                                               alpha_s, 
	                                               out 
	                                               beta_s, 
	                                               out
	                                               C_s_max);
	    resultsSY.beta_s = beta_s;
	    resultsSY.alpha_s = alpha_s;
	    resultsSY.C_s_max = C_s_max;

	    // Editions before 202207 take f_m from the rule using the end fixity, while later editions
	    // fix it at 1.0.
	    if (Ship.ApplicableRules.RuleEdition < 202207)
	    {
	        Rules.f_m_OK(AC, false, false, prStiffener.EndFixity, out f_m);
	    }
	    else
	    {
	        f_m = 1.0;
	    }

	    resultsSY.f_m = f_m;

	    // C_s reads P, sigma_hg, R_eH and its factors from resultsSY, so the results object must
	    // already be filled. A negative total pressure selects the first argument as true.
	    Rules.C_s_OK(resultsSY.P < 0 ? true : false,
	                      resultsSY.alpha_s,
	                      resultsSY.beta_s,
	                      resultsSY.sigma_hg,
	                      resultsSY.R_eH,
	                      resultsSY.C_s_max,
	                      f_m,
	                      prStiffener.EndFixity,
	                      out C_s);

	    resultsSY.C_s = C_s;

	    // a1_wl
	    a_1 = prWheelLoad.LoadAreaParallelToStiffeners;
	    if (a_1 <= 0)
	    {
	        Rules.a_1_wl_OK(prWheelLoad.WheelLoad.WheelsInGroup,
	                             prWheelLoad.WheelLoad.AxleLoad, 
	                             prWheelLoad.WheelLoad.LoadAreasPerAxle, 
	                             prWheelLoad.WheelLoad.MaximumTyrePressure, 
	                             b, 
	                             false, 
	                             false, 
	                             out a_1);
	        // The computed value is written back to the wheel load, so a later evaluation of the
	        // same object reads a positive value and skips the rule call.
	        prWheelLoad.LoadAreaParallelToStiffeners = a_1;
	    }
	    // b1_wl
	    b_1 = prWheelLoad.LoadAreaPerpendicularToStiffeners;
	    // b_1 follows the same rule as a_1, and the web thickness step reuses it.
	    if (b_1 <= 0)
	    {
	        Rules.b_1_wl_OK(prWheelLoad.WheelLoad.WheelsInGroup, 
	                             prWheelLoad.WheelLoad.AxleLoad, 
	                             prWheelLoad.WheelLoad.LoadAreasPerAxle, 
	                             prWheelLoad.WheelLoad.MaximumTyrePressure, 
	                             b, 
	                             false,
	                             false,
	                             out b_1);
	        // Input value updated
	        prWheelLoad.LoadAreaPerpendicularToStiffeners = b_1;
	    }
	    // The coefficient r depends on the support condition: 38 when stiffeners are rigidly
	    // supported at girders, otherwise 29.
	    if (prWheelLoad.ApplicationArea.StiffenersRigidlySupportedAtGirders)
	    {
	        r = 38.0;
	    }
	    else
	    {
	        r = 29.0;
	    }

	    // Calculating resulting section modulus
	    Rules.Z_min_net_wl_OK(a_1,
	                               b_1,
	                               b,
	                               l_stf / 1000.0,                 
	                               resultsSY.l_bdg,
	                               p_tot,
	                               C_s,
	                               resultsSY.R_eH, 
	                               r, 
	                               out Z_min_net);

	    // Z_min_net used l_stf divided by 1000 but took l_bdg from the results object, together
	    // with a_1, b_1, b, p_tot, C_s, R_eH and r.
	    resultsSY.Z_min_net = Z_min_net;
	return true;
}


public static bool  Calculate_Minimum_Web_Plating_Thickness9ff066fe_2b59_4089_8305_bc560ef0908c(ref PrStiffener prStiffener,ref double l_stf
	,ref EnumAcceptanceCriteriaSet AC,ref StiffenerYieldingResults resultsSY,ref double f_shr,ref double d_shr,ref double t_p,ref double C_t,ref double tau_eH
	,ref double t_w_min_ye,ref double p_tot,ref double a_1,ref double b_1,ref double b,ref double t_w_min_ye_gr, IRuleService Service = null)
{
	// f_shr depends on a_1 from the section modulus step. Running this method first would pass a_1
	// = 0.
	Rules.f_shr_wl_OK(a_1,
	                              l_stf / 1000.0,
	                              out f_shr);
	    resultsSY.f_shr = f_shr;

	    // Without attached plating, the shear depth is computed with a plate thickness of zero.
	    t_p = 0.0; //Initialized t_p and changed it below
	    if (prStiffener.AttacedPlating != null)
	    {
	        t_p = prStiffener.AttacedPlating.NetThickness;
	    }
	    Rules.d_shr_OK(prStiffener.Height,
	                        t_p,
	                        prStiffener.AngleBetweenWebAndPlate,
	                        out d_shr);
	    resultsSY.d_shr = d_shr;
	    
	    Rules.C_t_OK(AC, out C_t);
	    resultsSY.C_t = C_t;

	    // The net minimum web thickness uses tau_eH from the results initialisation step and the
	    // wheel load area a_1 × b_1.
	    Rules.t_w_min_net_wl_OK(f_shr,
	                                 p_tot,
	                                 a_1,
	                                 b_1,//used,updated value from wheel load
	                                 b,
	                                 l_stf / 1000.0,
	                                 d_shr,
	                                 C_t, 
	                                 tau_eH, 
	                                 out    t_w_min_ye);
	    resultsSY.t_w_min_net = t_w_min_ye;

	    // Converts the net requirement to a gross one using the web corrosion addition and its
	    // override flag.
	    Rules.GetGrossRequiredThickness(t_w_min_ye,
	                                         prStiffener.CorrosionAdditionWeb,
	                                         prStiffener.IsCorrosionAdditionWebOverridden,
	                                         out t_w_min_ye_gr);
	    resultsSY.t_w_min_gross = t_w_min_ye_gr;
	return true;
}


public static bool  Add_Results_Objectf728561d_5771_4afc_9d28_bcad4958c96c(ref PrStiffener prStiffener,ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
{
	// Each call appends one entry to the stiffener's yielding results.
	prStiffener.AddYieldingResult(resultsSY);
	return true;
}


            /// <summary>
            /// This is the entry point, and it fixes the step order. Applicability and hull girder
            /// stress are computed once per call, and the remaining steps run once per eligible
            /// wheel load.
            /// </summary>
            public static bool RunLinkCompiled( 
							  ref Ship Ship,
							  ref double XPositionInmm,
							  ref DNVRV5LoadingCondition loadingCondition,
							  ref CSRHLoadScenarioEnum loadScenario,
							  ref CSRHLoadCaseEnum loadCase,
							  ref HSRCommonType HSRCommon,
							  ref RLOAD_SCENARIO rlsdef,
							  ref HSRDesignLoadsType HSRDesignLoads,
							  ref PrStiffener prStiffener,
							  ref CSRHSagHogEnum sagHog,
							  ref double M_sw,
							  ref double M_wv_LC,
							  ref double M_wh_LC,
							  ref double M_st,
							  ref double M_sig_st,
							  ref double M_sig_wt_LC,
							  ref double factor_sig_st,
							  ref double I_y,
							  ref double z_N,
							  ref double I_z,
							  ref double I_omega,
							  ref PrEPP prEPP1,
							  ref PrEPP prEPP2,
							  ref double l_stf,
							  ref double l_bdg,
							  ref double l_shr,
							  IRuleService Service = null
												)
{
	// Falls back to GlobalService when no service is passed.
	if (Service == null) Service = GlobalService;

	string designLoadSet = "";
	EnumAcceptanceCriteriaSet AC = EnumAcceptanceCriteriaSet.NotApplicable;
	Is_wheel_loading_applicablefc7b733f_0b83_48a2_a179_553ea0463593(ref Ship,ref loadScenario,ref loadCase,ref prStiffener,ref designLoadSet,ref AC, Service);
	// If no design load set was chosen, the method returns without computing anything or adding
	// results.
	if(designLoadSet != "")
	{
	double sigma_hg = 0;
	double sigma_st = 0;
	double sigma_wt_LC = 0;
	double C_ht = 0;
	// sigma_hg is computed once here and shared by every wheel load in the loop.
	Calculate_Hull_Girder_Bending_Stress7bb22ada_8a9e_4814_8a78_536825b243c0(ref Ship,ref loadingCondition,ref loadCase,ref prStiffener,ref M_sw,ref M_wv_LC,ref M_wh_LC
	,ref M_sig_st,ref M_sig_wt_LC,ref factor_sig_st,ref I_y,ref z_N,ref I_z,ref I_omega,ref sigma_hg,ref sigma_st,ref sigma_wt_LC,ref C_ht, Service);
	// The wheel load count is read once, before the loop starts.
	for(int i = 0,_c0 = prStiffener.WheelLoads.Count; i < _c0; i++)
	{
	PrWheelLoad prWheelLoad = null;
	prWheelLoad = prStiffener.WheelLoads[i];
	// Harbour-only wheel loads are skipped only under WL-1. For example, a harbour-only load under
	// WL-2 is still evaluated.
	if(!prWheelLoad.WheelLoad.HarbourOnly || designLoadSet != "WL-1")
	{
	StiffenerYieldingResults resultsSY = null;
	double f_shr = 0;
	double d_shr = 0;
	double t_p = 0;
	double C_t = 0;
	double tau_eH = 0;
	double t_w_min_ye = 0;
	double f_bdg = 0;
	double f_m = 0;
	double beta_s = 0;
	double alpha_s = 0;
	double C_s_max = 0;
	double C_s = 0;
	double Z_min_net = 0;
	double f_u = 0;
	double b = 0;
	// Resetting the locals for every wheel load keeps values from one wheel load from leaking into
	// the next, and b is recomputed from the panels each time.
	Variables0fee2da9_ad05_4689_8dd6_676625a125bf(ref prEPP1,ref prEPP2,ref resultsSY,ref f_shr,ref d_shr,ref t_p,ref C_t,ref tau_eH,ref t_w_min_ye,ref f_bdg
	,ref f_m,ref beta_s,ref alpha_s,ref C_s_max,ref C_s,ref Z_min_net,ref f_u,ref b, Service);
	double p_s = 0;
	double p_d = 0;
	double p_tot = 0;
	double a_z = 0;
	// Pressures must come before initialisation, because the results object records p_s, p_d,
	// p_tot and a_z.
	Call_CCalneFen_WheelLoadPressureTaskModel_190001a4a85f8d_dd1c_4349_8e2b_ca0cfb1319cf(ref Ship,ref XPositionInmm,ref loadCase,ref HSRCommon,ref rlsdef
	,ref HSRDesignLoads,ref prWheelLoad,ref p_s,ref p_d,ref p_tot,ref a_z, Service);
	Initialize_Results_Object857f328d_95be_434e_bada_f4909ff4de5d(ref XPositionInmm,ref loadingCondition,ref loadScenario,ref loadCase,ref prStiffener
	,ref sagHog,ref M_sw,ref M_wv_LC,ref M_wh_LC,ref M_st,ref M_sig_st,ref M_sig_wt_LC,ref l_bdg,ref l_shr,ref designLoadSet,ref sigma_hg,ref prWheelLoad
	,ref resultsSY,ref f_shr,ref d_shr,ref C_t,ref tau_eH,ref Z_min_net,ref p_s,ref p_d,ref p_tot,ref a_z, Service);
	double a_1 = 0;
	double b_1 = 0;
	double r = 0;
	bool isLongitudinalMember = false;
	double t_w_min_ye_gr = 0;
	// Must run after initialisation and before the web thickness step, which reads a_1, b_1 and
	// C_t-related values derived here.
	Calculate_Minimum_Section_Modulus21eb6ade_5c82_4143_9a32_6fdee78bcece(ref Ship,ref prStiffener,ref l_stf,ref l_bdg,ref AC,ref sigma_hg,ref prWheelLoad
	,ref resultsSY,ref f_m,ref beta_s,ref alpha_s,ref C_s_max,ref C_s,ref Z_min_net,ref p_tot,ref a_1,ref b_1,ref b,ref r,ref isLongitudinalMember, Service);
	Calculate_Minimum_Web_Plating_Thickness9ff066fe_2b59_4089_8305_bc560ef0908c(ref prStiffener,ref l_stf,ref AC,ref resultsSY,ref f_shr,ref d_shr,ref t_p
	,ref C_t,ref tau_eH,ref t_w_min_ye,ref p_tot,ref a_1,ref b_1,ref b,ref t_w_min_ye_gr, Service);
	Add_Results_Objectf728561d_5771_4afc_9d28_bcad4958c96c(ref prStiffener,ref resultsSY, Service);
	}
}
	 }
	// Returns true whether or not any results were added.
	return true;
}
 
		#endregion
	}
	#endregion

}
