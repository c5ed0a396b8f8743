/*
 * Runs the connection-strength check of a stiffener's end connections under sloshing pressure, one
 * pass per end. RunLinkCompiled first gets the cross-section from the stiffener. Only when that
 * cross-section reports IsRunningFromNEO does it handle the aft end and then the forward end, each
 * only if that end connection has a slot id and an end-connection id other than -1. Each pass asks
 * the sloshing pressure task for the pressure at that end's x-position and packs it, with the
 * pressure at the current position and the draught, into a fresh ConnectionStrengthData. It hands
 * that record and an empty welding result to the local connection-strength requirements task.
 * Locals declared once in RunLinkCompiled carry values from the aft pass into the forward pass.
 */
using System;
using Task = GALDALOR.ShipRules.Common.TaskDiagramBase;

namespace Scripting
{
    /// <summary>
    /// Derives from TaskDiagramBase, and every member is static. The wrapper methods are the steps
    /// that RunLinkCompiled calls in turn.
    /// </summary>
    public class CCalneFen_ConnectionStrengthSloshing : Task
{
        /// <summary>
        /// Returns the shared AllRuleBases instance. Each access reads AllRuleBases.Instance again
        /// instead of holding its own reference.
        /// </summary>
        public static Scripting.AllRuleBases Rules
            { 
                get { 
                    return Scripting.AllRuleBases.Instance;
                }
            }
        /// <summary>
        /// Sets prCrossSection from the stiffener's panel. RunLinkCompiled needs this before its
        /// IsRunningFromNEO test and later passes it to the requirements task. Always returns true.
        /// </summary>
        public static bool Init8061e933_9134_4b43_b3af_6bcbfbc0e0ec(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    prCrossSection = prStiffener.prPanel.prCrossSection;
    return true;
}
/// <summary>
/// Aft-end sloshing step. It forwards every argument by ref to
/// SloshingPressureTaskModel.RunLinkCompiled, whose parameter order differs. Whatever that task
/// writes (pressures, coordinates, accelerations, display string, design load set, acceptance
/// criteria) therefore lands in the caller's variables. Returns true whatever the task computes.
/// </summary>
public static bool Call_CCalneFen_SloshingPressureTaskModel_190001(
    ref GALDALOR.Nauticus.Hull.Model.Ship Ship
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
    ,ref bool pressureFromOneSideOnly
    ,ref string designLoadSet
    ,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
    ,ref Double XPositionInm
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
    ,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling
    ,ref Double x_0
    ,ref Double y_0
    ,ref Double z_0
    ,ref Double a_x
    ,ref Double a_y
    ,ref Double a_z
    ,ref String p_displayString
    ,ref Double p_tot
    ,ref Double p_s_tot
    ,ref Double p_d_tot
    ,ref Double p_ls
    ,ref Double p_ST
    ,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
    return true;
}
/// <summary>
/// Builds the connection-strength input for the aft end. AftFwd 0 marks the aft end, and the
/// pressures are ordered aft then current: P1 is the pressure at the aft position and P2 the
/// pressure at the current position. For example, p_tot_aft 40 and p_tot_currPos 55 give P1 40 and
/// P2 55. Any CSData passed in is discarded.
/// </summary>
public static bool Set_end_connection_aft_data(
    ref double p_tot_currPos
    , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshing
    , ref double draught
    , ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData
    , ref double p_tot_aft
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
				CSData.AftFwd = 0;
				CSData.P1 = p_tot_aft;
				CSData.P2 = p_tot_currPos;
				CSData.Draught = draught;
				// The load type comes from the compartment load as it stands after the sloshing
				// call, because RunLinkCompiled copies that call's output back before calling
				// here.
				CSData.Loadtype = compartmentLoadSloshing.LoadTypeString;
    return true;
}
/// <summary>
/// Replaces weldingCSResult with a new, empty results object, so the requirements task for this end
/// never receives results left by an earlier call.
/// </summary>
public static bool Set_welding_data_aft(
    ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    weldingCSResult = new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults();
    return true;
}
/// <summary>
/// Forwards to the local connection-strength requirements task for stiffeners in that task's
/// argument order. CSData, weldingCSResult, designLoadSet, AC and sagHog go by ref, so any change
/// the task makes comes back to the caller.
/// </summary>
public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
    ,ref GALDALOR.Nauticus.Hull.Model.Ship Ship
    ,ref Double XPositionInmm
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
    ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
    ,ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData
    ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
    ,ref string designLoadSet
    ,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
    return true;
}
/// <summary>
/// Forward-end sloshing step with the same target as the aft wrapper. Only its own parameter order
/// differs, listed roughly in reverse, and each argument still maps to the same target parameter.
/// </summary>
public static bool Call_CCalneFen_SloshingPressureTaskModel_190001d89b781a_f46c_4342_9fb0_19c193cc0820(
    ref GALDALOR.Nauticus.Hull.Model.Ship Ship
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
    ,ref bool pressureFromOneSideOnly
    ,ref string designLoadSet
    ,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
    ,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn
    ,ref Double p_ST
    ,ref Double p_ls
    ,ref Double p_d_tot
    ,ref Double p_s_tot
    ,ref Double p_tot
    ,ref String p_displayString
    ,ref Double a_z
    ,ref Double a_y
    ,ref Double a_x
    ,ref Double z_0
    ,ref Double y_0
    ,ref Double x_0
    ,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
    ,ref Double XPositionInm
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    // Argument order here must match the aft wrapper's call so that both ends are computed the
    // same way.
    CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
    return true;
}
/// <summary>
/// Forward-end counterpart of the aft builder. AftFwd is 1, and the current position comes first:
/// P1 is p_tot_currPos and P2 is p_tot_fwd. With p_tot_currPos 55 and p_tot_fwd 62, P1 is 55 and P2
/// is 62.
/// </summary>
public static bool Set_end_connection_fwd_data(
    ref double p_tot_currPos
    , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshing
    , ref double draught
    , ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData
    , ref double p_tot_fwd
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
				CSData.AftFwd = 1;
				CSData.P1 = p_tot_currPos;
				CSData.P2 = p_tot_fwd;
				CSData.Draught = draught;
				CSData.Loadtype = compartmentLoadSloshing.LoadTypeString;
    return true;
}
/// <summary>
/// Gives the forward end fresh, empty welding results, so values that the aft pass's requirements
/// task wrote are not handed on.
/// </summary>
public static bool Set_welding_data_fwd(
    ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    weldingCSResult = new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults();
    return true;
}
/// <summary>
/// Forward-end requirements step, with the same target and argument mapping as the aft wrapper.
/// </summary>
public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001ccb754fa_4fcc_43fe_bd9b_62b81278df9e(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
    ,ref GALDALOR.Nauticus.Hull.Model.Ship Ship
    ,ref Double XPositionInmm
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
    ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
    ,ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData
    ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
    ,ref string designLoadSet
    ,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
    return true;
}
/// <summary>
/// Entry point. The ref parameters XPositionInMeterAft, XPositionInMeterFwd, compDataSloshing,
/// compartmentLoadSloshing, pcLocalScantlings and pressureActingOnSloshing are overwritten by the
/// passes that run, so the caller sees the last pass's values. p_tot_currPos and draught are only
/// read. Always returns true, and results live in the tasks it calls.
/// </summary>
public static bool RunLinkCompiled(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
    ,ref GALDALOR.Nauticus.Hull.Model.Ship Ship
    ,ref Double XPositionInMeterAft
    ,ref Double XPositionInMeterFwd
    ,ref Double XPositionInmm
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
    ,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
    ,ref Double p_tot_currPos
    ,ref bool pressureFromOneSideOnly
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataSloshing
    ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshing
    ,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings
    ,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnSloshing
    ,ref Double draught

    , GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    // A null service falls back to the inherited GlobalService, and that same service goes to
    // every step below.
    if(Service == null) { Service = GlobalService; }
    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection);
	RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData =default(RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData);
	RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult =default(RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults);
	// The design load set (empty), acceptance criteria (General) and sag/hog (default) go by ref
	// into the sloshing and requirements calls. Whatever the aft pass's tasks write is what the
	// forward pass starts from.
	String designLoadSetCS = "";
	RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet ACCS = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.General;
	// These start at 0 and are passed into the sloshing task as seeds. After each pass they hold
	// that task's output.
	Double p_tot_aft = default(Double);
	Double p_tot_fwd = default(Double);
	Double x_0_aft = default(Double);
	Double y_0_aft = default(Double);
	Double z_0_aft = default(Double);
	Double a_x_aft = default(Double);
	Double a_y_aft = default(Double);
	Double a_z_aft = default(Double);
	Double p_s_tot = default(Double);
	Double p_d_tot = default(Double);
	String p_displayStringSloshingFwd = "";
	Double p_ls_aft = default(Double);
	Double p_ls_fwd = default(Double);
	GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogCS = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
    // Must run first. prCrossSection stays default until this call sets it, and the next test
    // reads it.
    Init8061e933_9134_4b43_b3af_6bcbfbc0e0ec(ref prStiffener
    , ref prCrossSection
    , Service
    );
    // The whole check runs only when IsRunningFromNEO is set. Otherwise the method returns true
    // with nothing computed or written back.
    if(prCrossSection.IsRunningFromNEO){
    // An end takes part only when both its ids differ from -1. If neither end qualifies, nothing
    // runs. The inner tests repeat the check per end, so an end with either id at -1 is skipped
    // while the other end still runs.
    if((((prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot != -1) && (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections != -1)) || ((prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot != -1) && (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections != -1))))
{
	if((((prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot != -1) && (prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections != -1))))	{
		Double XPositionmeterAft = default(Double);
		GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataSloshingAft = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData);
		GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshingAft = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad);
		OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlingsAft = default(OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings);
		Double x_0LocalAft = default(Double);
		Double y_0LocalAft = default(Double);
		Double z_0LocalAft = default(Double);
		Double a_xLocalAft = default(Double);
		Double a_yLocalAft = default(Double);
		Double a_zLocalAft = default(Double);
		String p_displayStringSloshingAft = "";
		Double p_totAft = default(Double);
		Double p_s_totAft = default(Double);
		Double p_d_totAft = default(Double);
		Double p_lsAft = default(Double);
		Double p_STAft = default(Double);
		RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnSloshingAft = default(RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn);
		// Copies shared state into pass-local variables. The sloshing task works on these, and the
		// results are copied back afterwards. The coordinates and accelerations are still 0 here
		// because the aft pass runs first.
		XPositionmeterAft = XPositionInMeterAft;
		compDataSloshingAft = compDataSloshing;
		compartmentLoadSloshingAft = compartmentLoadSloshing;
		pcLocalScantlingsAft = pcLocalScantlings;
		x_0LocalAft = x_0_aft;
		y_0LocalAft = y_0_aft;
		z_0LocalAft = z_0_aft;
		a_xLocalAft = a_x_aft;
		a_yLocalAft = a_y_aft;
		a_zLocalAft = a_z_aft;
		p_displayStringSloshingAft = p_displayStringSloshingFwd;
		p_totAft = p_tot_aft;
		p_s_totAft = p_s_tot;
		p_d_totAft = p_d_tot;
		p_lsAft = p_ls_aft;
		// p_STAft is seeded from p_ls_fwd and later written back to it, so the sloshing task's
		// p_ST output ends up in p_ls_fwd.
		p_STAft = p_ls_fwd;
		pressureActingOnSloshingAft = pressureActingOnSloshing;

		// Sloshing pressure evaluated at the aft x-position.
		Call_CCalneFen_SloshingPressureTaskModel_190001(ref Ship, ref loadingCondition, ref loadScenario, ref loadCase, ref pressureFromOneSideOnly, ref designLoadSetCS, ref ACCS, ref XPositionmeterAft, ref compDataSloshingAft, ref compartmentLoadSloshingAft, ref pcLocalScantlingsAft, ref x_0LocalAft, ref y_0LocalAft, ref z_0LocalAft, ref a_xLocalAft, ref a_yLocalAft, ref a_zLocalAft, ref p_displayStringSloshingAft, ref p_totAft, ref p_s_totAft, ref p_d_totAft, ref p_lsAft, ref p_STAft, ref pressureActingOnSloshingAft, Service);

		// Writes the outputs back to the shared locals and to the caller's ref parameters. The
		// forward pass reads these shared values as its inputs.
		XPositionInMeterAft = XPositionmeterAft;
		compDataSloshing = compDataSloshingAft;
		compartmentLoadSloshing = compartmentLoadSloshingAft;
		pcLocalScantlings = pcLocalScantlingsAft;
		x_0_aft = x_0LocalAft;
		y_0_aft = y_0LocalAft;
		z_0_aft = z_0LocalAft;
		a_x_aft = a_xLocalAft;
		a_y_aft = a_yLocalAft;
		a_z_aft = a_zLocalAft;
		p_displayStringSloshingFwd = p_displayStringSloshingAft;
		p_tot_aft = p_totAft;
		p_s_tot = p_s_totAft;
		p_d_tot = p_d_totAft;
		p_ls_aft = p_lsAft;
		p_ls_fwd = p_STAft;
		pressureActingOnSloshing = pressureActingOnSloshingAft;

		// Uses the pressure just computed at the aft position together with the caller's
		// current-position pressure. CSData is rebuilt here, so nothing from earlier survives.
		Set_end_connection_aft_data(ref p_tot_currPos, ref compartmentLoadSloshing, ref draught, ref CSData, ref p_tot_aft, Service);
		// The welding result must be reset before the requirements call that consumes it.
		Set_welding_data_aft(ref weldingCSResult, Service);
		GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogCSAft = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
		sagHogCSAft = sagHogCS;

		// sagHogCSAft starts from the shared value and is copied back afterwards, so the forward
		// pass sees any change the task makes.
		Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001(ref prStiffener, ref Ship, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref prCrossSection, ref CSData, ref weldingCSResult, ref designLoadSetCS, ref ACCS, ref sagHogCSAft, Service);

		sagHogCS = sagHogCSAft;

	}
	// The forward pass does not depend on the aft condition. When both ends qualify, it runs after
	// the aft pass.
	if((((prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot != -1) && (prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections != -1))))	{
		Double XPositionMeterFwd = default(Double);
		GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataSloshingFwd = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData);
		GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoadSloshingFwd = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad);
		OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlingsFwd = default(OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings);
		Double x_0LocalFwd = default(Double);
		Double y_0LocalFwd = default(Double);
		Double z_0LocalFwd = default(Double);
		Double a_xLocalFwd = default(Double);
		Double a_yLocalFwd = default(Double);
		Double a_zLocalFwd = default(Double);
		String p_displayStringSloshingFwdLocal = "";
		Double p_totFwd = default(Double);
		Double p_s_totFwd = default(Double);
		Double p_d_totFwd = default(Double);
		Double p_lsFwd = default(Double);
		Double p_STFwd = default(Double);
		RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnSloshingFwd = default(RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn);
		// The forward pass uses its own x-position, while the compartment data, load and
		// scantlings come as left by the aft pass when it ran.
		XPositionMeterFwd = XPositionInMeterFwd;
		compDataSloshingFwd = compDataSloshing;
		compartmentLoadSloshingFwd = compartmentLoadSloshing;
		pcLocalScantlingsFwd = pcLocalScantlings;
		// The coordinates, accelerations, p_s_tot, p_d_tot, p_ls values and display string come
		// from the shared locals. They hold the aft pass's outputs when it ran and are still 0 or
		// empty when it did not.
		x_0LocalFwd = x_0_aft;
		y_0LocalFwd = y_0_aft;
		z_0LocalFwd = z_0_aft;
		a_xLocalFwd = a_x_aft;
		a_yLocalFwd = a_y_aft;
		a_zLocalFwd = a_z_aft;
		p_displayStringSloshingFwdLocal = p_displayStringSloshingFwd;
		// p_tot_fwd is still 0 here, because no earlier step writes it.
		p_totFwd = p_tot_fwd;
		p_s_totFwd = p_s_tot;
		p_d_totFwd = p_d_tot;
		p_lsFwd = p_ls_aft;
		p_STFwd = p_ls_fwd;
		pressureActingOnSloshingFwd = pressureActingOnSloshing;

		// Sloshing pressure evaluated at the forward x-position.
		Call_CCalneFen_SloshingPressureTaskModel_190001d89b781a_f46c_4342_9fb0_19c193cc0820(ref Ship, ref loadingCondition, ref loadScenario, ref loadCase, ref pressureFromOneSideOnly, ref designLoadSetCS, ref ACCS, ref pressureActingOnSloshingFwd, ref p_STFwd, ref p_lsFwd, ref p_d_totFwd, ref p_s_totFwd, ref p_totFwd, ref p_displayStringSloshingFwdLocal, ref a_zLocalFwd, ref a_yLocalFwd, ref a_xLocalFwd, ref z_0LocalFwd, ref y_0LocalFwd, ref x_0LocalFwd, ref pcLocalScantlingsFwd, ref compartmentLoadSloshingFwd, ref compDataSloshingFwd, ref XPositionMeterFwd, Service);

		// The shared locals with _aft names now take the forward pass's coordinates and
		// accelerations.
		XPositionInMeterFwd = XPositionMeterFwd;
		compDataSloshing = compDataSloshingFwd;
		compartmentLoadSloshing = compartmentLoadSloshingFwd;
		pcLocalScantlings = pcLocalScantlingsFwd;
		x_0_aft = x_0LocalFwd;
		y_0_aft = y_0LocalFwd;
		z_0_aft = z_0LocalFwd;
		a_x_aft = a_xLocalFwd;
		a_y_aft = a_yLocalFwd;
		a_z_aft = a_zLocalFwd;
		p_displayStringSloshingFwd = p_displayStringSloshingFwdLocal;
		p_tot_fwd = p_totFwd;
		p_s_tot = p_s_totFwd;
		p_d_tot = p_d_totFwd;
		p_ls_aft = p_lsFwd;
		p_ls_fwd = p_STFwd;
		pressureActingOnSloshing = pressureActingOnSloshingFwd;

		// The forward record is built from the pressure just computed at XPositionInMeterFwd.
		Set_end_connection_fwd_data(ref p_tot_currPos, ref compartmentLoadSloshing, ref draught, ref CSData, ref p_tot_fwd, Service);
		Set_welding_data_fwd(ref weldingCSResult, Service);
		GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogCSFwd = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
		sagHogCSFwd = sagHogCS;

		// Runs the requirements task for the forward end, with the design load set, acceptance
		// criteria and sag/hog as the earlier steps left them.
		Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001ccb754fa_4fcc_43fe_bd9b_62b81278df9e(ref prStiffener, ref Ship, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref prCrossSection, ref CSData, ref weldingCSResult, ref designLoadSetCS, ref ACCS, ref sagHogCSFwd, Service);

		sagHogCS = sagHogCSFwd;

	}
}
    }
    // Reached on every path, whether or not any pass ran.
    return true;
}
}
}
