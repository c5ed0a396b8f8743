/*
 * Builds the pressure inputs for prescriptive stiffener checks in three situations: an internal
 * load facing an external compartment, the pressure difference across a boundary with the sea, and
 * bulk cargo pressure. Each situation has a design-load-set step that asks Rules.DesignLoadSet_OK
 * for a label and a pressure step that chooses the current or adjacent compartment's static,
 * dynamic and total pressures, together with a reference point and accelerations. Forwarding steps
 * then pass those results by ref to the buckling and local-requirements stiffener task models. The
 * pressure steps copy designLoadSet and draught into ConnectionStrengthLoadData records appended
 * to the shared csLoadDataList, so both values must be set beforehand. The current compartment's
 * static, dynamic and total pressures are negated, while adjacent-side values keep their sign, and
 * every method returns true with its results carried only through ref parameters.
 */
using Scripting;
using System;
using System.Xml.Serialization;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;

using RuleInterfaces.CSRH;


namespace Scripting {
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase{


/// <summary>
/// Picks the design load set for the internal-pressure case, where exactly one side holds a load
/// and the other compartment is external. The current side is tested first, so if both conditions
/// hold, the current compartment's load type and compartment type are used. The value returned by
/// Rules.DesignLoadSet_OK is ignored; only its out string matters.
/// </summary>
public static bool Design_Load_Set701d779a_46bb_45a9_8f99_281c1ea1e474(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum  loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service=null)
{
            // Default label, which stays in place when neither branch applies, for example when
            // both loads are null or neither compartment is external.
            designLoadSet = "-";

            // The current compartment carries the load and the adjacent compartment is external,
            // so the label comes from the current load's type and the current compartment's type.
            if ((curCompLoad != null) && (adjCompData.IsExternal))
            {
                // The final false argument is the only difference from the Design_Load_Set4f003cbb
                // call, which passes true for the sea-boundary case.
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, (bool)loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if ((adjCompLoad != null) && (curCompData.IsExternal))
            {
                // Mirror case in which the adjacent compartment carries the load and the current
                // compartment is external; the adjacent load's type and compartment type are used.
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, (bool)loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }


            return true;
        }

/// <summary>
/// Chooses one side's internal pressures for the stiffener, using the same branch conditions and
/// order as Design_Load_Set701d779a, so the pressures and the label refer to the same compartment.
/// It can also append aft and forward connection-strength records. The pressure inputs (p_s_cur,
/// p_tot_adj and the like) are read only and must already be computed.
/// </summary>
public static bool P___Internal_Pressure(ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref bool connectionStrengthAftApplicable, ref bool connectionStrengthFwdApplicable, ref double p_tot_cs_aft_cur, ref double p_tot_cs_aft_adj, ref double p_cs_aft_tot, ref double p_tot_cs_fwd_cur, ref double p_tot_cs_fwd_adj, ref double p_cs_fwd_tot, ref ConnectionStrengthLoadData csAft, ref ConnectionStrengthLoadData csFwd, ref bool caseApplicable, ref ListConnectionStrengthLoadData csLoadDataList, IRuleService Service=null)
{
            

            // All outputs are reset first, so a case with no match ends with zero pressures, zero
            // coordinates and accelerations, and the display string "None".
            p_s_tot =   0;
            p_d_tot = 0;
            p_tot = 0;
            p_cs_aft_tot = 0;
            p_cs_fwd_tot = 0;
            p_displayString = "None";
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;


            // This flag gates the connection-strength records below and is also passed out to the
            // caller.
            caseApplicable = false;

            // Current-side load against an external neighbour. The static, dynamic and total
            // pressures are negated; for example, p_tot_cur = 80 gives p_tot = -80.
            if ((curCompLoad != null) && (adjCompData.IsExternal))
            {
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;

                p_displayString = curCompLoad.LoadTypeString;
                // The connection-strength end pressures are copied here without negation, unlike
                // the three pressures above.
                p_cs_aft_tot = p_tot_cs_aft_cur;
                p_cs_fwd_tot = p_tot_cs_fwd_cur;
                caseApplicable = true;
                // The reference point and accelerations come from the current-compartment fields
                // of pressureData.
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            else if ((adjCompLoad != null) && (curCompData.IsExternal))
            {
                // Adjacent-side load against an external current compartment. Pressures keep their
                // sign, and coordinates come from the adjacent fields of pressureData.
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;

                p_displayString = adjCompLoad.LoadTypeString;
                p_cs_aft_tot = p_tot_cs_aft_adj;
                p_cs_fwd_tot = p_tot_cs_fwd_adj;
                caseApplicable = true;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
            // A record is built only when the stiffener has an aft connection to check and a
            // branch above matched. Otherwise csAft keeps the reference it came in with.
            if (connectionStrengthAftApplicable && caseApplicable)
            {
                csAft = new ConnectionStrengthLoadData();
                csAft.AftFwd = (int)EnumStiffenerEndConstraint.Ends_AFT;
                // p stores the magnitude of the total pressure, so -80 from the current-side
                // branch becomes 80. pAftFwd stores the end pressure with its sign as chosen
                // above.
                csAft.p = Math.Abs(p_tot);
                csAft.pAftFwd = p_cs_aft_tot;
                csAft.designLoadSet = designLoadSet;
                csAft.draught = draught;
                csAft.loadType = p_displayString;
                
                // Each call appends to the caller's list and does not look for existing entries,
                // so running this twice for the same case adds two records.
                csLoadDataList.Add(csAft);
            }
            // Same as the aft record, but tagged Ends_FWD and using the forward end pressure.
            if (connectionStrengthFwdApplicable && caseApplicable)
            {
                csFwd = new ConnectionStrengthLoadData();
                csFwd.AftFwd = (int)EnumStiffenerEndConstraint.Ends_FWD;
                csFwd.p = Math.Abs(p_tot);
                csFwd.pAftFwd = p_cs_fwd_tot;
                csFwd.designLoadSet = designLoadSet;
                csFwd.draught = draught;
                csFwd.loadType = p_displayString;
                csLoadDataList.Add(csFwd);
            }

            return true;
        }
/// <summary>
/// Forwards this case's loads, section properties and stiffener data to the buckling stiffener task
/// model. Arguments are reordered to match RunLinkCompiled's signature, and any ref values that
/// method changes flow back to the caller.
/// </summary>
public static bool Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_1900018006bebe_3dda_4ba7_9d57_ca39302e259b(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref PrPanel prPanel, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref PrEPP prEPP1, ref PrEPP prEPP2, IRuleService Service=null)
{
            CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref p_displayString, ref draught, Service);
            return true;
        }
/// <summary>
/// Forwards the chosen pressures, reference point, accelerations, design load set and draught to
/// the local-requirements stiffener task model. The p_s_tot, p_d_tot, p_tot and coordinates set by
/// the pressure step are passed on unchanged.
/// </summary>
public static bool Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_19000154785a30_e480_4f3a_8fe3_a6c4fb69d591(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, IRuleService Service=null)
{
            CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
            return true;
        }
/// <summary>
/// Picks the design load set for the pressure-difference case, where one compartment is external,
/// taken as the sea side, and the other carries a load. Unlike Design_Load_Set701d779a, the
/// external test on the current compartment comes first, and the final flag passed to
/// Rules.DesignLoadSet_OK is true.
/// </summary>
public static bool Design_Load_Set4f003cbb_fda4_4d3d_82fa_82d8eb83ec98(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum  loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service=null)
{
            // "-" is assigned before the branches. If neither matches, designLoadSet stays "-".
            designLoadSet = "-";
            // Current compartment external with a loaded neighbour: the label is taken from the
            // adjacent load and the adjacent compartment's type.
            if ((curCompData.IsExternal) && (adjCompLoad != null))
            {
                //loadingCondition			CSRHLoadingCondition			in
                //loadCase					CSRHLoadCaseEnum				in
                //loadScenario				CSRHLoadScenarioEnum			in
                //curCompData				CSRHCompartmentData				in
                //adjCompData				CSRHCompartmentData				in
                //curCompLoad				CSRHCompartmentLoadFatigue		in
                //adjCompLoad				CSRHCompartmentLoadFatigue		in
                //designLoadSet				string							out


                //callProc Design Load Set
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, (bool)loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);

            }
            else if ((adjCompData.IsExternal) && (curCompLoad != null))
            {
                //callProc Design Load Set
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, (bool)loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
            }


            return true;
        }

/// <summary>
/// Computes the net pressure across a boundary where one side is the sea. The sea-side pressure is
/// negated and the other side's pressure is added. In non-dynamic cases, the reduced static
/// pressures (p_s_red_*) are used for the sea side, dynamic pressure is left out of that side, and
/// draught is overwritten with a quarter of the ship's T. Because draught is ref, the overwrite
/// reaches the caller and the connection-strength records.
/// </summary>
public static bool P___Pressure_Difference(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref bool connectionStrengthAftApplicable, ref bool connectionStrengthFwdApplicable, ref double p_s_red_cs_aft_cur, ref double p_s_red_cs_aft_adj, ref double p_tot_cs_aft_cur, ref double p_tot_cs_aft_adj, ref double p_cs_aft_tot, ref double p_s_red_cs_fwd_cur, ref double p_s_red_cs_fwd_adj, ref double p_tot_cs_fwd_cur, ref double p_tot_cs_fwd_adj, ref double p_cs_fwd_tot, ref ConnectionStrengthLoadData csAft, ref ConnectionStrengthLoadData csFwd, ref bool caseApplicable, ref ListConnectionStrengthLoadData csLoadDataList, IRuleService Service=null)
{

            
            // Unlike the other pressure steps, the coordinates and accelerations are not reset
            // here. They are assigned inside both external branches, so they keep their incoming
            // values only when neither compartment is external.
            p_s_tot   =   0;
            p_d_tot   =   0;
            p_tot     =   0;
            p_cs_aft_tot = 0;
            p_cs_fwd_tot = 0;
            p_displayString = "None";

            caseApplicable = false;

            // Once a compartment is external, the case applies even when the other side has no
            // load. The sea pressure alone then forms the result.
            if (curCompData.IsExternal) 
            {
                caseApplicable = true;
                // In dynamic cases, all the current-side pressures, including the
                // connection-strength end pressures, are negated.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    p_s_tot = -p_s_cur;
                    p_d_tot = -p_d_cur;
                    p_tot = -p_tot_cur;
                    p_cs_aft_tot = -p_tot_cs_aft_cur;
                    p_cs_fwd_tot = -p_tot_cs_fwd_cur;
                }
                else
                {
                    // In the static case, the reduced static pressure becomes both the static and
                    // the total value, while p_d_tot stays 0 from the reset above.
                    p_s_tot = -p_s_red_cur;
                    p_tot = -p_s_red_cur;
                    p_cs_aft_tot = -p_s_red_cs_aft_cur;
                    p_cs_fwd_tot = -p_s_red_cs_fwd_cur;
                    // A quarter of the ship's T replaces the loading condition's draught for this
                    // case. Reset_draught sets it back to TlcMid.
                    draught = 0.25 * Ship.MainDimensions.T;
               }
                
                p_displayString = "Sea";

                // The adjacent load is added to the sea term. Static example: p_s_red_cur = 50 and
                // p_tot_adj = 120 give p_tot = -50 + 120 = 70. Dynamic example: p_tot_cur = 80 and
                // p_tot_adj = 120 give p_tot = 40.
                if (adjCompLoad != null)
                {
                    // The adjacent dynamic pressure is added even in the static case, so p_d_tot
                    // can be non-zero when the sea side contributed none.
                    p_s_tot = p_s_tot + p_s_adj;
                    p_d_tot = p_d_tot + p_d_adj;
                    p_tot = p_tot + p_tot_adj;
                    p_cs_aft_tot = p_cs_aft_tot + p_tot_cs_aft_adj;
                    p_cs_fwd_tot = p_cs_fwd_tot + p_tot_cs_fwd_adj;
                    // The label lists the sea side first and the loaded side second, for example
                    // "Sea-" followed by the load type string.
                    p_displayString = p_displayString + "-" + adjCompLoad.LoadTypeString;

                    x_0 = pressureData.x0_adj_1;
                    y_0 = pressureData.y0_adj_1;
                    z_0 = pressureData.z0_adj_1;
                    a_x = pressureData.a_x_adj_1;
                    a_y = pressureData.a_y_adj_1;
                    a_z = pressureData.a_z_adj_1;
                }
                else
                {
                    // With no adjacent load, only the sea term remains, and the coordinates and
                    // accelerations are zeroed.
                    p_displayString = p_displayString + "-None";
                    x_0 = 0;
                    y_0 = 0;
                    z_0 = 0;
                    a_x = 0;
                    a_y = 0;
                    a_z = 0;
                }

            }
            else if (adjCompData.IsExternal) 
            {
                // Mirror case: the adjacent compartment is the sea and the current compartment may
                // hold a load. The loaded side's pressures are negated first, and the sea term is
                // added after.
                caseApplicable = true;
                if (curCompLoad != null)
                {
                    // Here the current load's pressures are negated, and the coordinates come from
                    // the current-compartment fields of pressureData.
                    p_s_tot = -p_s_cur;
                    p_d_tot = -p_d_cur;
                    p_tot = -p_tot_cur;
                    p_cs_aft_tot = -p_tot_cs_aft_cur;
                    p_cs_fwd_tot = -p_tot_cs_fwd_cur;
                    p_displayString = curCompLoad.LoadTypeString;

                    x_0 = pressureData.x0_curr_1;
                    y_0 = pressureData.y0_curr_1;
                    z_0 = pressureData.z0_curr_1;
                    a_x = pressureData.a_x_curr_1;
                    a_y = pressureData.a_y_curr_1;
                    a_z = pressureData.a_z_curr_1;
                }
                else
                {
                    // With no current load, every pressure stays at 0 from the reset, so the total
                    // below is just the adjacent sea term.
                    p_displayString = "None";
                    x_0 = 0;
                    y_0 = 0;
                    z_0 = 0;
                    a_x = 0;
                    a_y = 0;
                    a_z = 0;
                }
                // In dynamic cases, the adjacent sea pressures are added in full.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    p_s_tot = p_s_tot + p_s_adj;
                    p_d_tot = p_d_tot + p_d_adj;
                    p_tot = p_tot + p_tot_adj;
                    p_cs_aft_tot = p_cs_aft_tot + p_tot_cs_aft_adj;
                    p_cs_fwd_tot = p_cs_fwd_tot + p_tot_cs_fwd_adj;
                }
                else
                { 
                    // In the static case, the reduced static sea pressure is added to both the
                    // static and the total values, and the dynamic sum is left as it is.
                    p_s_tot = p_s_tot + p_s_red_adj;
                    p_tot = p_tot + p_s_red_adj;
                    p_cs_aft_tot = p_cs_aft_tot + p_s_red_cs_aft_adj;
                    p_cs_fwd_tot = p_cs_fwd_tot + p_s_red_cs_fwd_adj;
                    // Same quarter-T draught override as in the current-external branch.
                    draught = 0.25 * Ship.MainDimensions.T;
               }
                // In this branch the label order is reversed to "<load>-Sea", or "None-Sea" when
                // the current compartment has no load.
                p_displayString = p_displayString +"-"+ "Sea";
            }
            // Connection-strength records as in P___Internal_Pressure, except that pAftFwd is also
            // stored as a magnitude. The draught copied here is the quarter-T value in static
            // cases.
            if (connectionStrengthAftApplicable && caseApplicable)
            {
                csAft = new ConnectionStrengthLoadData();
                csAft.AftFwd = (int)EnumStiffenerEndConstraint.Ends_AFT;
                csAft.p = Math.Abs(p_tot);
                // Example: p_cs_aft_tot = -30 is stored as 30.
                csAft.pAftFwd = Math.Abs(p_cs_aft_tot);
                csAft.designLoadSet = designLoadSet;
                csAft.draught = draught;
                csAft.loadType = p_displayString;

                csLoadDataList.Add(csAft);
            }
            if (connectionStrengthFwdApplicable && caseApplicable)
            {
                csFwd = new ConnectionStrengthLoadData();
                csFwd.AftFwd = (int)EnumStiffenerEndConstraint.Ends_FWD;
                csFwd.p = Math.Abs(p_tot);
                csFwd.pAftFwd = Math.Abs(p_cs_fwd_tot);
                csFwd.designLoadSet = designLoadSet;
                csFwd.draught = draught;
                csFwd.loadType = p_displayString;
                csLoadDataList.Add(csFwd);
            }

            return true;
        }
/// <summary>
/// Same forwarding to the buckling stiffener task model as in the internal-pressure case, here
/// applied to the pressure-difference results.
/// </summary>
public static bool Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001dff3eed8_2ec3_4752_aec7_04239ac99632(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref PrPanel prPanel, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref PrEPP prEPP1, ref PrEPP prEPP2, IRuleService Service=null)
{
            CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref p_displayString, ref draught, Service);
            return true;
        }
/// <summary>
/// Same forwarding to the local-requirements stiffener task model, here with the
/// pressure-difference totals and the possibly overwritten draught.
/// </summary>
public static bool Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001ae8ff73c_f779_42ea_a734_0ce50bfc7c60(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, IRuleService Service=null)
{
            CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
            return true;
        }
/// <summary>
/// Sets draught back to the loading condition's TlcMid. This reverses the quarter-T value that
/// P___Pressure_Difference writes in non-dynamic cases, so the next step does not inherit it
/// through the shared ref.
/// </summary>
public static bool Reset_draught(ref CSRHLoadingCondition loadingCondition, ref double draught, IRuleService Service=null)
{
            draught = loadingCondition.TlcMid;
            return true;
        }
/// <summary>
/// Picks the design load set for the bulk-pressure case from whichever side holds a bulk cargo
/// load. The current side takes precedence, and external compartments play no part in the choice.
/// </summary>
public static bool Desin_Load_Set(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum  loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service=null)
{

            designLoadSet = "-";
            // Current-side bulk cargo wins when both sides hold bulk cargo. A null load or a
            // non-bulk load skips to the adjacent test.
            if ((curCompLoad != null) && (curCompLoad.IsBulkCargoLoad))
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, (bool)loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            else if ((adjCompLoad != null) && (adjCompLoad.IsBulkCargoLoad))
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, (bool)loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);


            return true;
        }
/// <summary>
/// Chooses bulk cargo pressures using the same precedence as Desin_Load_Set, so the label and the
/// pressures describe the same compartment. The structure otherwise matches P___Internal_Pressure.
/// </summary>
public static bool P___Bulk_Pressure(ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref bool connectionStrengthAftApplicable, ref bool connectionStrengthFwdApplicable, ref double p_tot_cs_aft_cur, ref double p_tot_cs_aft_adj, ref double p_cs_aft_tot, ref double p_tot_cs_fwd_cur, ref double p_tot_cs_fwd_adj, ref double p_cs_fwd_tot, ref ConnectionStrengthLoadData csAft, ref ConnectionStrengthLoadData csFwd, ref bool caseApplicable, ref ListConnectionStrengthLoadData csLoadDataList, IRuleService Service=null)
{

            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_cs_aft_tot = 0;
            p_cs_fwd_tot = 0;
            p_displayString = "None";
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;

            // Stays false when neither side holds bulk cargo. In that case all outputs keep the
            // reset values above and no records are added.
            caseApplicable = false;

            // Current-side bulk cargo: every pressure is negated, including the
            // connection-strength end pressures. This differs from P___Internal_Pressure, which
            // copies the end pressures with their sign unchanged.
            if ((curCompLoad != null) && (curCompLoad.IsBulkCargoLoad))
            {
                caseApplicable = true;
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                p_cs_aft_tot = -p_tot_cs_aft_cur;
                p_cs_fwd_tot = -p_tot_cs_fwd_cur;
                p_displayString = curCompLoad.LoadTypeString;

                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            else if ((adjCompLoad != null) && (adjCompLoad.IsBulkCargoLoad))
            {
                caseApplicable = true;
                // Adjacent-side bulk cargo: pressures keep their sign, and the point and
                // accelerations come from the adjacent fields of pressureData.
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_cs_aft_tot = p_tot_cs_aft_adj;
                p_cs_fwd_tot = p_tot_cs_fwd_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
            // Records store magnitudes for both p and pAftFwd, so the sign set in the branches
            // above does not reach the list.
            if (connectionStrengthAftApplicable && caseApplicable)
            {
                csAft = new ConnectionStrengthLoadData();
                csAft.AftFwd = (int)EnumStiffenerEndConstraint.Ends_AFT;
                csAft.p = Math.Abs(p_tot);
                csAft.pAftFwd = Math.Abs(p_cs_aft_tot);
                csAft.designLoadSet = designLoadSet;
                csAft.draught = draught;
                csAft.loadType = p_displayString;

                csLoadDataList.Add(csAft);
            }
            if (connectionStrengthFwdApplicable && caseApplicable)
            {
                csFwd = new ConnectionStrengthLoadData();
                csFwd.AftFwd = (int)EnumStiffenerEndConstraint.Ends_FWD;
                csFwd.p = Math.Abs(p_tot);
                csFwd.pAftFwd = Math.Abs(p_cs_fwd_tot);
                csFwd.designLoadSet = designLoadSet;
                csFwd.draught = draught;
                csFwd.loadType = p_displayString;

                csLoadDataList.Add(csFwd);
            }
            // The return value does not depend on whether any record was added; callers need
            // caseApplicable to tell the difference.
            return true;
        }
    }
}
