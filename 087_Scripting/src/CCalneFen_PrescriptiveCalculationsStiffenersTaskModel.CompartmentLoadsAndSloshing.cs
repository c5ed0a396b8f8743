/*
 * Works out the loads and pressures that one prescriptive stiffener calculation step needs, and
 * records end-connection pressures for connection-strength checks. It finds the compartment loads
 * on both sides of the stiffener and flags liquid-filled tanks, then passes the local scantling on
 * as a panel-calculation interface. It hands the pressure and requirement work to the sloshing,
 * local-requirement, connection-strength-sloshing, bow-impact and bottom-slamming task models.
 * Between those calls it computes the aft and forward sloshing positions in metres, and it turns
 * the impact pressures into connection-strength records chosen by rule edition. All data moves
 * through ref parameters, and every method returns true whatever the inputs.
 */
using System;
using Allegro.Core;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;

namespace Scripting;

public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
{
	/// <summary>
	/// Looks up the loading condition's load for the current and the adjacent compartment, then
	/// sets each tank flag from that compartment's type and load. Both data arguments must be
	/// non-null, because their Type is read without a check.
	/// </summary>
	public static bool Get_Compartment_Loads1868ab6b_16b9_4875_a812_17bbe0a63164(ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref bool isCurCompTankForLiquidInOtherTank, ref bool isAdjCompTankForLiquidInOtherTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
        // Both loads are written back to the caller before the flags are computed, so the caller
        // receives them even when both flags come out false.
        curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
        adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

        // The flag is true only when three things hold: the compartment type is Wt, a load was
        // found, and the load type is one of eight liquid kinds. For example, a Wt compartment
        // with a Ballast load gives true, a Wt compartment with no load gives false, and a non-Wt
        // compartment with an Oil load gives false.
        isCurCompTankForLiquidInOtherTank = curCompData.Type == CSRCompartmentTypeEnum.Wt
            && curCompLoad != null
            && (curCompLoad.LoadType == CompLoadTypeEnum.Oil ||
                curCompLoad.LoadType == CompLoadTypeEnum.Ballast ||
                curCompLoad.LoadType == CompLoadTypeEnum.Fresh ||
                curCompLoad.LoadType == CompLoadTypeEnum.Lube ||
                curCompLoad.LoadType == CompLoadTypeEnum.Lng ||
                curCompLoad.LoadType == CompLoadTypeEnum.IGBallast ||
                curCompLoad.LoadType == CompLoadTypeEnum.DrillingMud ||
                curCompLoad.LoadType == CompLoadTypeEnum.DrillingCuttings);

        // Uses the same three-part test for the adjacent compartment, so the two flags stay
        // symmetric; a new liquid kind has to be added to both lists.
        isAdjCompTankForLiquidInOtherTank = adjCompData.Type == CSRCompartmentTypeEnum.Wt
            && adjCompLoad != null
            && (adjCompLoad.LoadType == CompLoadTypeEnum.Oil ||
                adjCompLoad.LoadType == CompLoadTypeEnum.Ballast ||
                adjCompLoad.LoadType == CompLoadTypeEnum.Fresh ||
                adjCompLoad.LoadType == CompLoadTypeEnum.Lube ||
                adjCompLoad.LoadType == CompLoadTypeEnum.Lng ||
                adjCompLoad.LoadType == CompLoadTypeEnum.IGBallast ||
                adjCompLoad.LoadType == CompLoadTypeEnum.DrillingMud ||
                adjCompLoad.LoadType == CompLoadTypeEnum.DrillingCuttings);
        return true;
	}
	
	/// <summary>
	/// Assigns the prescriptive local scantling to the panel-calculation interface variable, so the
	/// sloshing and connection-strength calls that take IPcLocalScantlings can receive it.
	/// </summary>
	public static bool Script(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// The same object is handed over, not a converted value, so both variables refer to one
		// scantling afterwards.
		pcLocalScantlings = prScantling;
		return true;
	}
	
	/// <summary>
	/// Adapter that runs the sloshing pressure task model for one compartment. Every argument is
	/// passed by ref, so the accelerations, reference point, pressure parts and display string that
	/// the model fills in reach the caller.
	/// </summary>
	public static bool Call_CCalneFen_SloshingPressureTaskModel_19000158419c52_bcc0_47a5_8508_76a77dff1062(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// The arguments are reordered to match RunLinkCompiled's signature, which differs from
		// this method's own order; when either signature changes, the order here has to be checked
		// against it.
		CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
		return true;
	}
	
	/// <summary>
	/// Adapter that runs the local-requirements task model for the stiffener. Hull-girder moments,
	/// section properties, load-case choices and pressure outputs all travel by ref, and l_bdg and
	/// l_shr come back with the pressures.
	/// </summary>
	public static bool Call_CCalneFen_LocalRequirementsStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref bool isInCargoRegion, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// The callee expects a different argument order from this method's parameter list, so each
		// ref here is matched by name and not by position.
		CCalneFen_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref I_t, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, ref AC, ref p_position, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref isInCargoRegion, ref tierNo, Service);
		return true;
	}
	
	/// <summary>
	/// Finds the longitudinal positions, in metres, that sloshing pressure is checked at for the
	/// stiffener's forward and aft end connections. For an additional position, each end lies half
	/// the stiffener's own WebDist plus half the neighbouring span on that side away from
	/// XPositionInmm. Otherwise the stored XPos2 of the matching end connection is used.
	/// </summary>
	public static bool Connection_Strength_prep(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPosFwdSloshing, ref double XPosAftSloshing, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// Fwd
		if (prCrossSection.CalculatingAdditionalPosition)
		{
			// Closest endConnextion
			XPosFwdSloshing = XPositionInmm + prStiffener.Stiffener.WebDist * 0.5 + prStiffener.Stiffener.WebDist2ndFwd * 0.5;
		}
		else
		{
			// Unified method for addnl considerations. Fwd connection.
			XPosFwdSloshing = prStiffener.Stiffener.EndConnectionFwd.XPos2;
		}
		// Divides by 1000 to convert millimetres to metres. For example, XPositionInmm 50000 with
		// WebDist 800 and WebDist2ndFwd 700 gives 50000 + 400 + 350 = 50750, which becomes 50.75.
		XPosFwdSloshing /= 1000.0;
		
		// Aft
		if (prCrossSection.CalculatingAdditionalPosition)
		{
			// Closest endConnextion
			XPosAftSloshing = XPositionInmm - prStiffener.Stiffener.WebDist * 0.5 - prStiffener.Stiffener.WebDist2ndAft * 0.5;
		}
		else
		{
			// Unified method for addnl considerations. Aft connection.
			XPosAftSloshing = prStiffener.Stiffener.EndConnectionAft.XPos2;
		}
		// Same conversion for the aft end: with WebDist 800 and WebDist2ndAft 600, 50000 − 400 −
		// 300 = 49300, which becomes 49.3.
		XPosAftSloshing /= 1000.0;
		return true;
	}
	
	/// <summary>
	/// Adapter that runs the connection-strength sloshing task model using the aft and forward
	/// positions in metres together with the current-position pressure p_tot_currPos. The
	/// compartment data, load and pressure side to use for sloshing are passed by ref as well.
	/// </summary>
	public static bool Call_CCalneFen_ConnectionStrengthSloshing_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool pressureFromOneSideOnly, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataSloshing, ref double p_tot_currPos, ref double XPositionInMeterFwd, ref double XPositionInMeterAft, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshing, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnSloshing, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// The callee takes the aft position before the forward one, which is the reverse of this
		// method's parameter order.
		CCalneFen_ConnectionStrengthSloshing.RunLinkCompiled(ref prStiffener, ref Ship, ref XPositionInMeterAft, ref XPositionInMeterFwd, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref p_tot_currPos, ref pressureFromOneSideOnly, ref compDataSloshing, ref compartmentLoadSloshing, ref pcLocalScantlings, ref pressureActingOnSloshing, ref draught, Service);
		return true;
	}
	
	/// <summary>
	/// Does the same handover of the scantling to the panel-calculation interface as Script, for a
	/// second point in the step sequence.
	/// </summary>
	public static bool Script754aa79f_de38_4edb_9750_8f51839bed2a(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		pcLocalScantlings = prScantling;
		return true;
	}
	
	/// <summary>
	/// Runs the same sloshing pressure model as the earlier adapter, but its parameter list ends
	/// with compartmentLoad before compartmentData, so positional callers must follow this order.
	/// </summary>
	public static bool Call_CCalneFen_SloshingPressureTaskModel_1900010dfbf138_1248_41ff_9f40_5007c8c73508(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double XPositionInm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// The call itself is identical to the earlier sloshing adapter; only the order of the
		// incoming parameters differs.
		CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
		return true;
	}
	
	/// <summary>
	/// Second adapter for the local-requirements model, with the same parameters in the same order
	/// as the first, so results from both paths are computed the same way.
	/// </summary>
	public static bool Call_CCalneFen_LocalRequirementsStiffenerTaskModel_1900018464d8ae_f813_44a0_946b_7a74c7322c8b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref bool isInCargoRegion, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		CCalneFen_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref I_t, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, ref AC, ref p_position, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref isInCargoRegion, ref tierNo, Service);
		return true;
	}
	
	/// <summary>
	/// Same position logic as Connection_Strength_prep, but here the aft output parameter comes
	/// before the forward one, so swapping arguments by position would swap the two ends.
	/// </summary>
	public static bool Connection_Strength_prepdf28758e_c82b_4ff1_9cf9_7cc1a869ebbd(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPosAftSloshing, ref double XPosFwdSloshing, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// Fwd
		if (prCrossSection.CalculatingAdditionalPosition)
		{
			// Closest endConnextion
			XPosFwdSloshing = XPositionInmm + prStiffener.Stiffener.WebDist * 0.5 + prStiffener.Stiffener.WebDist2ndFwd * 0.5;
		}
		else
		{
			// Unified method for addnl considerations. Fwd connection.
			XPosFwdSloshing = prStiffener.Stiffener.EndConnectionFwd.XPos2;
		}
		// Forward position, converted from millimetres to metres as in the first preparation step.
		XPosFwdSloshing /= 1000.0;
		
		// Aft
		if (prCrossSection.CalculatingAdditionalPosition)
		{
			// Closest endConnextion
			XPosAftSloshing = XPositionInmm - prStiffener.Stiffener.WebDist * 0.5 - prStiffener.Stiffener.WebDist2ndAft * 0.5;
		}
		else
		{
			// Unified method for addnl considerations. Aft connection.
			XPosAftSloshing = prStiffener.Stiffener.EndConnectionAft.XPos2;
		}
		// Aft position, converted from millimetres to metres in the same way.
		XPosAftSloshing /= 1000.0;
		return true;
	}
	
	/// <summary>
	/// Second connection-strength sloshing adapter; its parameters are ordered differently from the
	/// first, but the forwarded call is identical.
	/// </summary>
	public static bool Call_CCalneFen_ConnectionStrengthSloshing_19000193aed931_e860_457d_b51f_c51a80108659(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool pressureFromOneSideOnly, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, ref double XPositionInMeterFwd, ref double XPositionInMeterAft, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshing, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnSloshing, ref double p_tot_currPos, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataSloshing, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		CCalneFen_ConnectionStrengthSloshing.RunLinkCompiled(ref prStiffener, ref Ship, ref XPositionInMeterAft, ref XPositionInMeterFwd, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref p_tot_currPos, ref pressureFromOneSideOnly, ref compDataSloshing, ref compartmentLoadSloshing, ref pcLocalScantlings, ref pressureActingOnSloshing, ref draught, Service);
		return true;
	}
	
	/// <summary>
	/// Runs the bow impact task model for the stiffener. It reports through bowImpactCalculated
	/// whether a result was produced, returns P_FB with its aft and forward values, and adds any
	/// errors to ErrorList.
	/// </summary>
	public static bool Call_CCalneFen_PrescriptiveCalculationsStiffenersBowImpactTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref bool bowImpactCalculated, ref double P_FB, ref double P_FB_aft, ref double P_FB_fwd, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// l_bdg and l_shr are passed by ref, so spans used or changed by the bow impact model
		// reach the caller.
		CCalneFen_PrescriptiveCalculationsStiffenersBowImpactTaskModel.RunLinkCompiled(ref Ship, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref l_bdg, ref l_shr, ref bowImpactCalculated, ref P_FB, ref P_FB_aft, ref P_FB_fwd, ref ErrorList, Service);
		return true;
	}
	
	/// <summary>
	/// Adds one connection-strength record for the stiffener's aft end under bow impact, using half
	/// the aft pressure and half the current-position pressure.
	/// </summary>
	public static bool Add_connection_strength_data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref double P_FB, ref double P_FB_aft, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact csData, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
			// Editions at or above 201907 get a ConnectionStrengthData record in
			// connectionStrengthImpactList; older editions get a ConnectionStrengthDataImpact
			// record in endConnectionsImpact.
			if((Ship.ApplicableRules.RuleEdition >= 201907))
				{
					// A new record is created on every call, so calling twice adds two entries;
					// the list is not checked for an existing aft entry.
					CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
					connectionStrengthImpactList.Add(CSData);

					// For example, P_FB_aft 200 and P_FB 300 give P1 100 and P2 150.
					CSData.P1 = 0.5 * P_FB_aft;
					CSData.P2 = 0.5 * P_FB;
					// AftFwd 0 marks this as the aft end; the forward counterpart writes 1.
					CSData.AftFwd = 0;
					// In this branch the label goes into the shared designLoadSet, not onto the
					// record.
					designLoadSet = "Bow impact";
				}
				else
				{
					// The older-edition record carries its own GoverningReq label, and
					// designLoadSet is left unchanged.
					csData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact();
					endConnectionsImpact.Add(csData);

					csData.P1 = 0.5 * P_FB_aft;
					csData.P2 = 0.5 * P_FB;
					csData.AftFwd = 0;
					csData.GoverningReq = "Bow impact";
				}
		return true;
	}
	
	/// <summary>
	/// Forward-end counterpart for bow impact. Here P1 takes the current-position pressure and P2
	/// takes the forward pressure, so the pair reads aft to forward along the stiffener.
	/// </summary>
	public static bool Add_connection_strength_data2a1a305b_932d_494c_a609_8d8e41cb6979(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref double P_FB, ref double P_FB_fwd, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact csData, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
			if((Ship.ApplicableRules.RuleEdition >= 201907))
				{
					CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
					connectionStrengthImpactList.Add(CSData);

					// For example, P_FB 300 and P_FB_fwd 240 give P1 150 and P2 120.
					CSData.P1 = 0.5 * P_FB;
					CSData.P2 = 0.5 * P_FB_fwd;
					// AftFwd 1 marks the forward end.
					CSData.AftFwd = 1;
					designLoadSet = "Bow impact";
				}
				else
				{
					csData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact();
					endConnectionsImpact.Add(csData);

					csData.P1 = 0.5 * P_FB;
					csData.P2 = 0.5 * P_FB_fwd;
					csData.AftFwd = 1;
					csData.GoverningReq = "Bow impact";
				}
		return true;
	}
	
	/// <summary>
	/// Runs the bottom slamming task model. It returns whether slamming applied through
	/// bottomSlammingCalculated, the pressure P_SL with its aft and forward values, and possibly
	/// updated spans.
	/// </summary>
	public static bool Call_CCalneFen_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// This callee takes rlsdef last, unlike the bow impact call, which takes it in the middle.
		CCalneFen_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel.RunLinkCompiled(ref Ship, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, ref rlsdef, Service);
		return true;
	}
	
	/// <summary>
	/// Aft-end connection-strength record for bottom slamming; it follows the same edition split
	/// and halving as the bow impact aft record.
	/// </summary>
	public static bool Add_connection_strength_data95e0eb03_0f91_4044_a83d_7d201782980b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref double P_SL, ref double P_SL_aft, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact csData, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
			if((Ship.ApplicableRules.RuleEdition >= 201907))
				{
					CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
					connectionStrengthImpactList.Add(CSData);

					// For example, P_SL_aft 180 and P_SL 220 give P1 90 and P2 110.
					CSData.P1 = 0.5 * P_SL_aft;
					CSData.P2 = 0.5 * P_SL;
					CSData.AftFwd = 0;
					// Newer editions label the shared designLoadSet as bottom slamming, replacing
					// any bow impact label written earlier in the same run.
					designLoadSet = "Bottom slamming";
				}
				else
				{
					csData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact();
					endConnectionsImpact.Add(csData);

					csData.P1 = 0.5 * P_SL_aft;
					csData.P2 = 0.5 * P_SL;
					csData.AftFwd = 0;
					csData.GoverningReq = "Bottom slamming";
				}
		return true;
	}
	
	/// <summary>
	/// Forward-end connection-strength record for bottom slamming, using the current-position
	/// pressure for P1 and the forward pressure for P2.
	/// </summary>
	public static bool Add_connection_strength_data9f2299e6_a44d_496e_9156_1f7c77678b82(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref double P_SL, ref double P_SL_fwd, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact csData, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
			if((Ship.ApplicableRules.RuleEdition >= 201907))
				{
					CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
					connectionStrengthImpactList.Add(CSData);

					// For example, P_SL 220 and P_SL_fwd 160 give P1 110 and P2 80.
					CSData.P1 = 0.5 * P_SL;
					CSData.P2 = 0.5 * P_SL_fwd;
					// AftFwd 1 marks the forward end, matching the bow impact forward record.
					CSData.AftFwd = 1;
					designLoadSet = "Bottom slamming";
				}
				else
				{
					csData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact();
					endConnectionsImpact.Add(csData);

					csData.P1 = 0.5 * P_SL;
					csData.P2 = 0.5 * P_SL_fwd;
					csData.AftFwd = 1;
					// Older editions carry the label on the record itself, so designLoadSet keeps
					// whatever an earlier step wrote.
					csData.GoverningReq = "Bottom slamming";
				}
		return true;
	}
}
