/*
 * Works out the required fillet-weld leg and throat sizes for a stiffener's end connection and its
 * slot connections. It then writes them, with the governing requirement and pass/fail flags, onto
 * a WeldingStiffenerResults object. The end-connection components are the web-stiffener tripping
 * bracket, the web-stiffener bracket and the backing bracket; the slot connections are the direct
 * and lug welds. RunLinkCompiled declares every intermediate value as a local and passes them by
 * ref through ten static task methods in a fixed order. Early tasks decide which components exist
 * and derive ReH_weld, fyd and weld strength factors, and the leg-size tasks take, for each
 * component, the largest of three candidate legs from Rules. The last two tasks pick the overall
 * worst leg and save everything, and every task returns true unconditionally.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    /// <summary>
    /// Holds only static task methods; the base class supplies GlobalService, which RunLinkCompiled
    /// falls back to when no service is passed.
    /// </summary>
    public class CCSRHPrescriptive_WeldingStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase {
        /// <summary>
        /// Every Rules call in this class goes through AllRuleBases.Instance, read each time the
        /// property is used, so leg sizes, throat, rounding, fweld and fyd formulas all come from
        /// that one shared object.
        /// </summary>
        public static Scripting.AllRuleBases Rules => Scripting.AllRuleBases.Instance;

        // Methods extracted from rule tasks:

public static bool Calculate_endconnection_and_slot_(ref GALDALOR.Nauticus.Hull.Model.Slot slot, ref double webStiffTrippingBrktYield, ref double webStiffenerBrktYield, ref double backingBracketYield, ref bool calculateWebStiff, ref bool calculateWebStiffBrkt, ref bool calculateBrkt, ref bool calculateDirect, ref bool calculateLug, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/Calculate_endconnection_and_slot_ CSRHPrescriptive_WeldingStiffener.Calculate_endconnection_and_slot_. Type: Task
    // A yield above zero is taken to mean the component exists, so a yield of zero or below leaves
    // its flag false. Every later task skips a component with a false flag, leaving its ReH_weld,
    // fyd and leg values at 0.
    calculateWebStiff = false;
        if (webStiffTrippingBrktYield > 0)
        {
            calculateWebStiff = true;
        }

    calculateWebStiffBrkt = false;
        if (webStiffenerBrktYield > 0)
        {
            calculateWebStiffBrkt = true;
        }

    calculateBrkt = false;
        if (backingBracketYield > 0)
        {
            calculateBrkt = true;
        }

    calculateDirect = false;
        // The direct weld is checked when position 1 has either a connection or a collar plate,
        // while the lug weld depends only on Pos2CollarPlate.
        if (slot.Pos1Conn || slot.Pos1CollarPlate)
        {
            calculateDirect = true;
        }

    calculateLug = false;
        if (slot.Pos2CollarPlate)
        {
            calculateLug = true;
        }
                #endregion
            return true;
        }public static bool Find_backing_bracket_and_web_stiffener(ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection, ref double webStiffTrippingBrktYield, ref double webStiffTrippingBrktThickness, ref double webStiffenerBrktYield, ref double webStiffenerBrktThickness, ref double backingBracketThickness, ref double backingBracketYield, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/Find_backing_bracket_and_web_stiffener CSRHPrescriptive_WeldingStiffener.Find_backing_bracket_and_web_stiffener. Type: Task
    // Copies the yield and thickness of each of the three bracket types into separate locals
    // without checks. The yields feed the presence flags, ReH_weld and fyd, while the thicknesses
    // feed only the leg-size task for the end connection.
    webStiffTrippingBrktYield = endConnection.Yield_WebStiffTrippingBrkt;
    webStiffTrippingBrktThickness = endConnection.Thickness_WebStiffTrippingBrkt;
    webStiffenerBrktYield = endConnection.Yield_WebStiffBracket;
    webStiffenerBrktThickness = endConnection.Thickness_WebStiffBracket;
    backingBracketYield = endConnection.Yield_BackingBracket;
    backingBracketThickness = endConnection.Thickness_BackingBracket;
                #endregion
            return true;
        }public static bool Find_governing_results(ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref bool isImpactLoads, ref double tleg_tot_webStiff, ref double tleg_tot_brkt, ref string governingReq_webStiff, ref string governingReq_brkt, ref double tleg_tot_direct, ref double tleg_tot_lug, ref string governingReq_direct, ref string governingReq_lug, ref string governingReq, ref double worst, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/Find_governing_results CSRHPrescriptive_WeldingStiffener.Find_governing_results. Type: Task
    // Picks the largest total leg by strict greater-than in the order web stiff, bracket, direct,
    // lug, so on a tie the earlier component keeps the label. Example: webStiff 5.0, brkt 5.0,
    // direct 6.5 and lug 0 give worst 6.5 with the direct label; with direct at 5.0 instead, worst
    // stays 5.0 with the web-stiff label.
    worst = tleg_tot_webStiff;
        // Under impact loads, a label containing "Yielding" is replaced by the result object's
        // current GoverningReq plus a component suffix, so whatever that property holds when this
        // runs becomes the stem of the new label. If no end-connection web-stiffener part was
        // calculated, governingReq starts as the empty string.
        if (isImpactLoads && governingReq_webStiff.Contains("Yielding"))
        {
            governingReq = weldingCSResult.GoverningReq + " - web stiff";
        }
        else
        {
            governingReq = governingReq_webStiff;
        }

        // Each later block overwrites worst and governingReq only when its leg strictly exceeds
        // the current worst, and its label handling mirrors the web-stiffener block.
        if (tleg_tot_brkt > worst)
        {
            worst = tleg_tot_brkt;

            if (isImpactLoads && governingReq_brkt.Contains("Yielding"))
            {
                governingReq = weldingCSResult.GoverningReq + " - brkt";
            }
            else
            {
                governingReq = governingReq_brkt;
            }
        }

        if (tleg_tot_direct > worst)
        {
            worst = tleg_tot_direct;

            if (isImpactLoads && governingReq_direct.Contains("Yielding"))
            {
                governingReq = weldingCSResult.GoverningReq + " - direct";
            }
            else
            {
                governingReq = governingReq_direct;
            }
        }

        if (tleg_tot_lug > worst)
        {
            worst = tleg_tot_lug;

            if (isImpactLoads && governingReq_lug.Contains("Yielding"))
            {
                governingReq = weldingCSResult.GoverningReq + " - lug";
            }
            else
            {
                governingReq = governingReq_lug;
            }
        }
                #endregion
            return true;
        }public static bool Initalize_parameters(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.Weldings weldings, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/Initalize_parameters CSRHPrescriptive_WeldingStiffener.Initalize_parameters. Type: Task
    // Resolves the CSRH compartment record that matches the CSIS compartment. The record is used
    // by the tank-top check through MaxZ and is passed to every minimum-leg-size rule call, while
    // weldings is used only by ReH_weld.
    curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
    weldings = Ship.Weldings;
                #endregion
            return true;
        }public static bool ReH_weld(ref GALDALOR.Nauticus.Hull.Model.Slot slot, ref GALDALOR.Nauticus.Hull.Model.Weldings weldings, ref double webStiffTrippingBrktYield, ref double webStiffenerBrktYield, ref double backingBracketYield, ref bool calculateWebStiff, ref bool calculateWebStiffBrkt, ref bool calculateBrkt, ref bool calculateDirect, ref bool calculateLug, ref double reH_weld_webStiff, ref double reH_weld_webStiffBrkt, ref double reH_weld_webStiffUnified, ref double reH_weld_brkt, ref double reH_weld_direct, ref double reH_weld_lug, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/ReH_weld CSRHPrescriptive_WeldingStiffener.ReH_weld. Type: Task
    // Each ReH_weld value defaults to 0 and is looked up through weldings.GetReHWeld only for a
    // flagged component, using that component's own yield. The direct weld uses slot.Yield1 and
    // the lug weld uses slot.Yield2.
    reH_weld_webStiff = 0;
        if (calculateWebStiff)
        {
            reH_weld_webStiff = weldings.GetReHWeld(webStiffTrippingBrktYield);
        }

    reH_weld_webStiffBrkt = 0;
        if (calculateWebStiffBrkt)
        {
            reH_weld_webStiffBrkt = weldings.GetReHWeld(webStiffenerBrktYield);
        }

    reH_weld_brkt = 0;
        if (calculateBrkt)
        {
            reH_weld_brkt = weldings.GetReHWeld(backingBracketYield);
        }

    reH_weld_direct = 0;
        if (calculateDirect)
        {
            reH_weld_direct = weldings.GetReHWeld(slot.Yield1);
        }

    reH_weld_lug = 0;
        if (calculateLug)
        {
            reH_weld_lug = weldings.GetReHWeld(slot.Yield2);
        }

    // The unified web-stiffener value starts as the tripping-bracket value. tleg__end_connection_
    // may swap it for the web-stiffener-bracket value when that bracket governs the combined leg,
    // and the unified value is the one that gets saved.
    reH_weld_webStiffUnified = reH_weld_webStiff;
                #endregion
            return true;
        }public static bool Welding_within_3m_below_top_of_tank(ref double zPos, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref bool isWithin3mBelowTopOfTank, ref double zPos3mBelowTopOfTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/Welding_within_3m_below_top_of_tank CSRHPrescriptive_WeldingStiffener.Welding_within_3m_below_top_of_tank. Type: Task
    isWithin3mBelowTopOfTank = false;
    // The threshold is 3000 below the compartment's MaxZ, in MaxZ's units. Example: MaxZ 20000
    // gives 17000, so zPos 18000 sets the flag, but zPos exactly 17000 does not because the test
    // is strict. The flag only changes the minimum-leg-size rule calls.
    zPos3mBelowTopOfTank = curCompData.MaxZ - 3000;

        if (zPos > zPos3mBelowTopOfTank)
        {
            isWithin3mBelowTopOfTank = true;
        }
                #endregion
            return true;
        }public static bool fweld(ref bool isImpactLoads, ref double sigma_wc, ref double sigma_perm, ref double tau_perm, ref double W, ref double A1, ref double Aw, ref double tau_w, ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection, ref bool calculateWebStiff, ref bool calculateWebStiffBrkt, ref bool calculateBrkt, ref double f_weld_endCon, ref double f_weld_slot, ref bool isDetail32, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/fweld CSRHPrescriptive_WeldingStiffener.fweld. Type: Task
    // Both factors start at 0, so f_weld_endCon stays 0 when no end-connection component exists.
    // The slot factor is always computed, even if neither slot weld is checked.
    f_weld_endCon = 0;
    f_weld_slot = 0;
    isDetail32 = false;
        // A SupportStiffener value of exactly 0 sets isDetail32. The flag feeds both fweld rule
        // calls and the relabelling of slot legs in tleg__slot_.
        if (endConnection.SupportStiffener == 0)
        {
            isDetail32 = true;
        }

        if (calculateWebStiff || calculateWebStiffBrkt || calculateBrkt)
        {
            // A first argument of true selects the end-connection variant and false selects the
            // slot variant. The stresses, W, A1, Aw and the impact flag are passed identically to
            // both calls.
            Rules.ConnectionStrength_fweld(true, isDetail32, isImpactLoads, sigma_wc, sigma_perm, tau_w, tau_perm, W, A1, Aw, out f_weld_endCon);
        }
    Rules.ConnectionStrength_fweld(false, isDetail32, isImpactLoads, sigma_wc, sigma_perm, tau_w, tau_perm, W, A1, Aw, out f_weld_slot);
                #endregion
            return true;
        }public static bool fyd(ref GALDALOR.Nauticus.Hull.Model.Slot slot, ref double webStiffTrippingBrktYield, ref double webStiffenerBrktYield, ref double backingBracketYield, ref bool calculateWebStiff, ref bool calculateWebStiffBrkt, ref bool calculateBrkt, ref bool calculateDirect, ref bool calculateLug, ref double reH_weld_webStiff, ref double reH_weld_webStiffBrkt, ref double reH_weld_brkt, ref double reH_weld_direct, ref double reH_weld_lug, ref double fyd_webStiff, ref double fyd_webStiffBrkt, ref double fyd_webStiffUnified, ref double fyd_brkt, ref double fyd_direct, ref double fyd_lug, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/fyd CSRHPrescriptive_WeldingStiffener.fyd. Type: Task
    // Each fyd value defaults to 0 and is computed only for a flagged component, from that
    // component's yield and the ReH_weld derived for it in the previous task. ReH_weld must
    // therefore run before this task.
    fyd_webStiff = 0;
    fyd_webStiffBrkt = 0;
    fyd_brkt = 0;
    fyd_direct = 0;
    fyd_lug = 0;

        if (calculateWebStiff)
        {
            Rules.Welding_fyd_Ok(webStiffTrippingBrktYield, reH_weld_webStiff, out fyd_webStiff);
        }

        if (calculateWebStiffBrkt)
        {
            Rules.Welding_fyd_Ok(webStiffenerBrktYield, reH_weld_webStiffBrkt, out fyd_webStiffBrkt);
        }

        if (calculateBrkt)
        {
            Rules.Welding_fyd_Ok(backingBracketYield, reH_weld_brkt, out fyd_brkt);
        }

        if (calculateDirect)
        {
            Rules.Welding_fyd_Ok(slot.Yield1, reH_weld_direct, out fyd_direct);
        }

        if (calculateLug)
        {
            Rules.Welding_fyd_Ok(slot.Yield2, reH_weld_lug, out fyd_lug);
        }

    // Seeds the unified value with the tripping-bracket fyd. tleg__end_connection_ may replace it
    // with fyd_webStiffBrkt, and the save step stores the unified value into the result's
    // fyd_webStiff rather than fyd_webStiff itself.
    fyd_webStiffUnified = fyd_webStiff;
                #endregion
            return true;
        }public static bool save_results_data_welding(ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref double sigma_wc, ref double sigma_perm, ref double tau_perm, ref double W, ref double A1, ref double Aw, ref double tau_w, ref double f_weld_endCon, ref double f_weld_slot, ref double reH_weld_webStiffUnified, ref double reH_weld_brkt, ref double reH_weld_direct, ref double reH_weld_lug, ref double fyd_webStiff, ref double fyd_webStiffUnified, ref double fyd_brkt, ref double fyd_direct, ref double fyd_lug, ref double tleg_tot_webStiff, ref double tleg_tot_brkt, ref double tthroat_tot_webStiff, ref double tthroat_tot_brkt, ref double tleg_tot_direct, ref double tleg_tot_lug, ref double ttroat_tot_direct, ref double tthroat_tot_lug, ref string governingReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/save_results_data_welding CSRHPrescriptive_WeldingStiffener.save_results_data_welding. Type: Task
    // Copies the rounded leg and throat sizes onto the result together with the weld factors and
    // material values. The end-connection factor goes to f_weld_web_stiff and the slot factor goes
    // to f_weld_shear_conn.
    weldingCSResult.GoverningReq = governingReq;

    weldingCSResult.l_leg_req_webStiff = tleg_tot_webStiff;
    weldingCSResult.l_leg_req_brkt = tleg_tot_brkt;
    weldingCSResult.l_leg_req_direct = tleg_tot_direct;
    weldingCSResult.l_leg_req_lug = tleg_tot_lug;

    weldingCSResult.t_throat_req_webStiff = tthroat_tot_webStiff;
    weldingCSResult.t_throat_req_brkt = tthroat_tot_brkt;
    weldingCSResult.t_throat_req_direct = ttroat_tot_direct;
    weldingCSResult.t_throat_req_lug = tthroat_tot_lug;

    weldingCSResult.f_weld_web_stiff = f_weld_endCon;
    weldingCSResult.f_weld_shear_conn = f_weld_slot;

    weldingCSResult.ReH_weld_webStiff = reH_weld_webStiffUnified;
    weldingCSResult.ReH_weld_brkt = reH_weld_brkt;
    weldingCSResult.ReH_weld_direct = reH_weld_direct;
    weldingCSResult.ReH_weld_lug = reH_weld_lug;

    weldingCSResult.fyd_webStiff = fyd_webStiffUnified;
    weldingCSResult.fyd_brkt = fyd_brkt;
    weldingCSResult.fyd_direct = fyd_direct;
    weldingCSResult.fyd_lug = fyd_lug;

        // Stress values are kept only when the governing requirement is not a minimum one. Any
        // label containing "Min", whether general, Table 1 or f weld, zeroes all four stresses.
        if (!weldingCSResult.GoverningReq.Contains("Min"))
        {
            weldingCSResult.sigma_wc = sigma_wc;
            weldingCSResult.sigma_perm = sigma_perm;
            weldingCSResult.tau_w = tau_w;
            weldingCSResult.tau_perm = tau_perm;
        }
        else
        {
            weldingCSResult.sigma_wc = 0;
            weldingCSResult.sigma_perm = 0;
            weldingCSResult.tau_w = 0;
            weldingCSResult.tau_perm = 0;
        }

        // Without "Yielding" in the label, the load-case descriptors are blanked and W, A1 and Aw
        // are stored. With it, the load-case fields keep whatever the result already holds and W,
        // A1 and Aw are zeroed. Example: "Min, Table 1 - lug" zeroes the stresses, blanks the load
        // fields and keeps W, A1 and Aw.
        if (!weldingCSResult.GoverningReq.Contains("Yielding"))
        {
            weldingCSResult.LoadScenario = "";
            weldingCSResult.LoadCondition = "";
            weldingCSResult.LoadCase = "";
            weldingCSResult.SagHog = "";
            weldingCSResult.DesignLoadSet = "";
            weldingCSResult.Loadtype = "";
            weldingCSResult.Draught = 0;

            weldingCSResult.W = W;
            weldingCSResult.A1 = A1;
            weldingCSResult.Aw = Aw;
        }
        else
        {
            weldingCSResult.W = 0;
            weldingCSResult.A1 = 0;
            weldingCSResult.Aw = 0;
        }

        // Both "Min, f weld - ..." and "Min, fweld - brkt" contain "Min, f". For these labels A1
        // is zeroed after being set above, while W and Aw remain.
        if (weldingCSResult.GoverningReq.Contains("Min, f"))
        {
            weldingCSResult.A1 = 0;
        }

    // This flag says if all the requirements for T-weld / end connection are fulfilled
    weldingCSResult.TotWeldOK = "Yes";

    // This flag says if all the requirements for T-weld for web stiffener comnponents i.e. end connection with collar plate are fulfilled
    weldingCSResult.WebStiffWeldOK = "Yes";

    // This flag says if all the requirements for T-weld for shear connection/end connection components i.e. cross connection and slots are fulfilled
    weldingCSResult.WebShearOK = "Yes";

        // The three flags start as "Yes" and only switch to "No!". Each actual leg already on the
        // result is compared with the rounded required leg stored above, and equality passes.
        // Example: an actual leg of 4.5 against a required 5.0 sets TotWeldOK and WebStiffWeldOK
        // to "No!". A component that was not calculated has a required leg of 0.
        if (weldingCSResult.l_leg_act_webstiff < weldingCSResult.l_leg_req_webStiff || weldingCSResult.l_leg_act_brkt < weldingCSResult.l_leg_req_brkt)
        {
            weldingCSResult.TotWeldOK = "No!";
            weldingCSResult.WebStiffWeldOK = "No!";
        }

        // Slot failures set TotWeldOK and WebShearOK but leave WebStiffWeldOK alone, so TotWeldOK
        // is "No!" whenever either group fails.
        if (weldingCSResult.l_leg_act_direct < weldingCSResult.l_leg_req_direct || weldingCSResult.l_leg_act_lug < weldingCSResult.l_leg_req_lug)
        {
            weldingCSResult.TotWeldOK = "No!";
            weldingCSResult.WebShearOK = "No!";
        }
                #endregion
            return true;
        }public static bool tleg__end_connection_(ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double webStiffTrippingBrktThickness, ref double webStiffenerBrktThickness, ref double backingBracketThickness, ref bool calculateWebStiff, ref bool calculateWebStiffBrkt, ref bool calculateBrkt, ref bool isWithin3mBelowTopOfTank, ref double f_weld_endCon, ref double reH_weld_webStiffBrkt, ref double reH_weld_webStiffUnified, ref double fyd_webStiff, ref double fyd_webStiffBrkt, ref double fyd_webStiffUnified, ref double fyd_brkt, ref double tleg_webStiff, ref double tleg_webStiffBrkt, ref double tleg_brkt, ref double tleg_fweld_webStiff, ref double tleg_fweld_webStiffBrkt, ref double tleg_fweld_brkt, ref double tleg_min_webStiff, ref double tleg_min_webStiffBrkt, ref double tleg_min_brkt, ref double tleg_tot_webStiff, ref double tleg_tot_brkt, ref double tthroat_tot_webStiff, ref double tthroat_tot_brkt, ref string governingReq_webStiff, ref string governingReq_brkt, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/tleg__end_connection_ CSRHPrescriptive_WeldingStiffener.tleg. Type: Task
    // Every output is reset to 0 or "" first, so a skipped component reports zero legs and an
    // empty label.
    tleg_webStiff = 0;
    tleg_webStiffBrkt = 0;
    tleg_brkt = 0;

    tleg_fweld_webStiff = 0;
    tleg_fweld_webStiffBrkt = 0;
    tleg_fweld_brkt = 0;

    tleg_min_webStiff = 0;
    tleg_min_webStiffBrkt = 0;
    tleg_min_brkt = 0;

    tleg_tot_webStiff = 0;
    tleg_tot_brkt = 0;

    tthroat_tot_webStiff = 0;
    tthroat_tot_brkt = 0;

    governingReq_webStiff = "";
    governingReq_brkt = "";

        // For each component, Rules gives three candidate legs. The general leg comes from the
        // welding type, thickness and F; the yielding leg comes from fyd, fweld and the weld
        // geometry; the Table 1 minimum comes from the thickness, the tank-top flag and the
        // compartment. The total is the largest, checked in that order with strict greater-than,
        // so ties keep the earlier label.
        if (calculateWebStiff)
        {
            Rules.Welding_tleg(weldingCSResult.WeldingType, webStiffTrippingBrktThickness, weldingCSResult.F, out tleg_webStiff);

            Rules.Welding_tleg_fweld(fyd_webStiff, weldingCSResult.WeldingType, f_weld_endCon,
                                    webStiffTrippingBrktThickness, weldingCSResult.Lw, weldingCSResult.T_gap,
                                    weldingCSResult.F, weldingCSResult.S_ctr, weldingCSResult.L_weld, out tleg_fweld_webStiff);

            Rules.Welding_minimumLegSize_OK(webStiffTrippingBrktThickness, isWithin3mBelowTopOfTank, curCompData, out tleg_min_webStiff);

            tleg_tot_webStiff = tleg_webStiff;
            governingReq_webStiff = "Min, general - web stiff";

            if (tleg_fweld_webStiff > tleg_tot_webStiff)
            {
                tleg_tot_webStiff = tleg_fweld_webStiff;
                governingReq_webStiff = "Yielding - web stiff";
                // The yielding label becomes "Min, f weld" only when the end-connection factor is
                // exactly 0.38 under == comparison.
                if (f_weld_endCon == 0.38)
                {
                    governingReq_webStiff = "Min, f weld - web stiff";
                }
            }

            if (tleg_min_webStiff > tleg_tot_webStiff)
            {
                tleg_tot_webStiff = tleg_min_webStiff;
                governingReq_webStiff = "Min, Table 1 - web stiff";
            }
        }

        // The web-stiffener bracket has no total of its own. Its three candidates are compared
        // against the tripping-bracket total already in tleg_tot_webStiff, so the combined leg is
        // the largest of up to six candidates. When calculateWebStiff is false, that total starts
        // at 0, so any positive bracket candidate wins.
        if (calculateWebStiffBrkt)
        {
            Rules.Welding_tleg(weldingCSResult.WeldingType, webStiffenerBrktThickness, weldingCSResult.F, out tleg_webStiffBrkt);

            Rules.Welding_tleg_fweld(fyd_webStiffBrkt, weldingCSResult.WeldingType, f_weld_endCon,
                                webStiffenerBrktThickness, weldingCSResult.Lw, weldingCSResult.T_gap,
                                weldingCSResult.F, weldingCSResult.S_ctr, weldingCSResult.L_weld, out tleg_fweld_webStiffBrkt);

            Rules.Welding_minimumLegSize_OK(webStiffenerBrktThickness, isWithin3mBelowTopOfTank, curCompData, out tleg_min_webStiffBrkt);

            if (tleg_webStiffBrkt > tleg_tot_webStiff)
            {
                tleg_tot_webStiff = tleg_webStiffBrkt;
                governingReq_webStiff = "Min, general - web stiff";

                // Whenever a bracket candidate wins, the unified ReH_weld and fyd switch to the
                // bracket's values so the saved material data matches the governing part. If no
                // bracket candidate wins, they keep the tripping-bracket values.
                reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                fyd_webStiffUnified = fyd_webStiffBrkt;
            }

            if (tleg_fweld_webStiffBrkt > tleg_tot_webStiff)
            {
                tleg_tot_webStiff = tleg_fweld_webStiffBrkt;
                governingReq_webStiff = "Yielding - web stiff";

                if (f_weld_endCon == 0.38)
                {
                    governingReq_webStiff = "Min, f weld - web stiff";
                }

                reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                fyd_webStiffUnified = fyd_webStiffBrkt;
            }

            if (tleg_min_webStiffBrkt > tleg_tot_webStiff)
            {
                tleg_tot_webStiff = tleg_min_webStiffBrkt;
                governingReq_webStiff = "Min, Table 1 - web stiff";

                reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                fyd_webStiffUnified = fyd_webStiffBrkt;
            }

        }

    // Set postprocessing results for this industry table
    weldingCSResult.l_leg_req_webStiff_notRounded = tleg_tot_webStiff;

	// This runs outside both component checks, so the throat and rounding are applied to the
	// web-stiffener total even when it is 0. The throat is derived from the unrounded leg, and
	// both unrounded figures are stored before each is rounded on its own.
	Rules.Welding_tthroat(tleg_tot_webStiff, out tthroat_tot_webStiff);

    // Set postprocessing results for this industry table
    weldingCSResult.t_throat_req_webStiff_notRounded = tthroat_tot_webStiff;

    // Rounding writes back into the same variable, so the rounded total is what
    // Find_governing_results compares and what the save step stores.
    Rules.RoundThicknessToHalfMM(tleg_tot_webStiff, out tleg_tot_webStiff);

    Rules.RoundThicknessToHalfMM(tthroat_tot_webStiff, out tthroat_tot_webStiff);

        // The backing bracket is handled alone with the same three-candidate maximum. Its
        // unrounded fields, throat and rounding happen only inside this block, so when
        // calculateBrkt is false its unrounded fields on the result are left untouched.
        if (calculateBrkt)
        {

            Rules.Welding_tleg(weldingCSResult.WeldingType, backingBracketThickness, weldingCSResult.F, out tleg_brkt);

            Rules.Welding_tleg_fweld(fyd_brkt, weldingCSResult.WeldingType, f_weld_endCon, backingBracketThickness, weldingCSResult.Lw, weldingCSResult.T_gap,
                                    weldingCSResult.F, weldingCSResult.S_ctr, weldingCSResult.L_weld, out tleg_fweld_brkt);

            Rules.Welding_minimumLegSize_OK(backingBracketThickness, isWithin3mBelowTopOfTank, curCompData, out tleg_min_brkt);


            tleg_tot_brkt = tleg_brkt;
            governingReq_brkt = "Min, general - brkt";

            if (tleg_fweld_brkt > tleg_tot_brkt)
            {
                tleg_tot_brkt = tleg_fweld_brkt;
                governingReq_brkt = "Yielding - brkt";

                if (f_weld_endCon == 0.38)
                {
                    // This label contains "Min, f" and "Min", which are the substrings the save
                    // step tests.
                    governingReq_brkt = "Min, fweld - brkt";
                }
            }

            if (tleg_min_brkt > tleg_tot_brkt)
            {
                tleg_tot_brkt = tleg_min_brkt;
                governingReq_brkt = "Min, Table 1 - brkt";
            }

        // Set postprocessing results for this industry table
        weldingCSResult.l_leg_req_brkt_notRounded = tleg_tot_brkt;

		Rules.Welding_tthroat(tleg_tot_brkt, out tthroat_tot_brkt);


        // Set postprocessing results for this industry table
        weldingCSResult.t_throat_req_brkt_notRounded = tthroat_tot_brkt;

        Rules.RoundThicknessToHalfMM(tleg_tot_brkt, out tleg_tot_brkt);

        Rules.RoundThicknessToHalfMM(tthroat_tot_brkt, out tthroat_tot_brkt);

        }
                #endregion
            return true;
        }public static bool tleg__slot_(ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref GALDALOR.Nauticus.Hull.Model.Slot slot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref bool calculateDirect, ref bool calculateLug, ref bool isWithin3mBelowTopOfTank, ref double f_weld_slot, ref bool isDetail32, ref double fyd_direct, ref double fyd_lug, ref double tleg_direct, ref double tleg_lug, ref double tleg_fweld_direct, ref double tleg_fweld_lug, ref double tleg_min_direct, ref double tleg_min_lug, ref double tleg_tot_direct, ref double tleg_tot_lug, ref double ttroat_tot_direct, ref double tthroat_tot_lug, ref string governingReq_direct, ref string governingReq_lug, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                #region get path: CSRH_PrScanlingCalc/CCSRHPrescriptive_WeldingStiffenerTaskModel/tleg__slot_ CSRHPrescriptive_WeldingStiffener.tleg1. Type: Task
    tleg_direct = 0;
    tleg_lug = 0;
    tleg_fweld_direct = 0;
    tleg_fweld_lug = 0;
    tleg_min_direct = 0;
    tleg_min_lug = 0;
    tleg_tot_direct = 0;
    tleg_tot_lug = 0;
    ttroat_tot_direct = 0;
    tthroat_tot_lug = 0;
    governingReq_direct = "";
    governingReq_lug = "";

        // The direct slot weld uses Pos1Thickness and the slot factor f_weld_slot, with the same
        // general, yielding and Table 1 maximum as the end connection.
        if (calculateDirect)
        {
            Rules.Welding_tleg(weldingCSResult.WeldingType, slot.Pos1Thickness, weldingCSResult.F, out tleg_direct);

            Rules.Welding_tleg_fweld(fyd_direct, weldingCSResult.WeldingType, f_weld_slot,
                                    slot.Pos1Thickness, weldingCSResult.Lw, weldingCSResult.T_gap,
                                    weldingCSResult.F, weldingCSResult.S_ctr, weldingCSResult.L_weld, out tleg_fweld_direct);

            Rules.Welding_minimumLegSize_OK(slot.Pos1Thickness, isWithin3mBelowTopOfTank, curCompData, out tleg_min_direct);

            tleg_tot_direct = tleg_direct;
            governingReq_direct = "Min, general - direct";

            if (tleg_fweld_direct > tleg_tot_direct)
            {
                tleg_tot_direct = tleg_fweld_direct;
                governingReq_direct = "Yielding - direct";

                // && binds tighter than || and & binds tighter than &&. The label therefore
                // switches when the factor is exactly 0.38 without detail 32, or exactly 0.44 with
                // detail 32.
                if ((f_weld_slot == 0.38) && (!isDetail32) || (f_weld_slot == 0.44) & (isDetail32))
                {
                    governingReq_direct = "Min, f weld - direct";
                }
            }

            if (tleg_min_direct > tleg_tot_direct)
            {
                tleg_tot_direct = tleg_min_direct;
                governingReq_direct = "Min, Table 1 - direct";
            }

        // Set postprocessing results for this industry table
        weldingCSResult.l_leg_req_direct_notRounded = tleg_tot_direct;

		Rules.Welding_tthroat(tleg_tot_direct, out ttroat_tot_direct);


        // Set postprocessing results for this industry table
        weldingCSResult.t_throat_req_direct_notRounded = ttroat_tot_direct;

        // Leg and throat are rounded separately after their unrounded values are stored, and the
        // rounded direct totals are the ones compared and saved later.
        Rules.RoundThicknessToHalfMM(tleg_tot_direct, out tleg_tot_direct);

        Rules.RoundThicknessToHalfMM(ttroat_tot_direct, out ttroat_tot_direct);

        }

        // The lug weld mirrors the direct weld but uses Pos2Thickness, and its unrounded leg and
        // throat go to the lug fields on the result.
        if (calculateLug)
        {

            Rules.Welding_tleg(weldingCSResult.WeldingType, slot.Pos2Thickness, weldingCSResult.F, out tleg_lug);

            Rules.Welding_tleg_fweld(fyd_lug, weldingCSResult.WeldingType, f_weld_slot,
                                    slot.Pos2Thickness, weldingCSResult.Lw, weldingCSResult.T_gap,
                                    weldingCSResult.F, weldingCSResult.S_ctr, weldingCSResult.L_weld, out tleg_fweld_lug);

            Rules.Welding_minimumLegSize_OK(slot.Pos2Thickness, isWithin3mBelowTopOfTank, curCompData, out tleg_min_lug);

            tleg_tot_lug = tleg_lug;
            governingReq_lug = "Min, general - lug";

            if (tleg_fweld_lug > tleg_tot_lug)
            {
                tleg_tot_lug = tleg_fweld_lug;
                governingReq_lug = "Yielding - lug";

                if ((f_weld_slot == 0.38) && (!isDetail32) || (f_weld_slot == 0.44) & (isDetail32))
                {
                    governingReq_lug = "Min, f weld - lug";
                }
            }

            if (tleg_min_lug > tleg_tot_lug)
            {
                tleg_tot_lug = tleg_min_lug;
                governingReq_lug = "Min, Table 1 - lug";
            }

        // Set postprocessing results for this industry table
        weldingCSResult.l_leg_req_lug_notRounded = tleg_tot_lug;

		Rules.Welding_tthroat(tleg_tot_lug, out tthroat_tot_lug);


        // Set postprocessing results for this industry table
        weldingCSResult.t_throat_req_lug_notRounded = tthroat_tot_lug;

        Rules.RoundThicknessToHalfMM(tleg_tot_lug, out tleg_tot_lug);

        Rules.RoundThicknessToHalfMM(tthroat_tot_lug, out tthroat_tot_lug);

        }
                #endregion
            return true;
        }// Run Link rule:
        /// <summary>
        /// Runs the whole welding check for one end connection and slot, writing into
        /// weldingCSResult. The stresses, W, A1 and Aw are used only by fweld and the save step,
        /// isImpactLoads also by Find_governing_results, and zPos only by the tank-top check.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref bool isImpactLoads, ref double sigma_wc, ref double sigma_perm, ref double tau_perm, ref double W, ref double A1, ref double Aw, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double tau_w, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref double zPos, ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection, ref GALDALOR.Nauticus.Hull.Model.Slot slot, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global service when none is passed, and the chosen service is
            // handed to each task.
            if (null == Service)
            {
                Service = TaskDiagramBase.GlobalService;
            }
            // Every intermediate is a local, so each run starts from zero, null or empty values.
            // The tasks share state only through these ref locals and weldingCSResult.
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = null;
            GALDALOR.Nauticus.Hull.Model.Weldings weldings = null;
            double webStiffTrippingBrktYield = 0;
            double webStiffTrippingBrktThickness = 0;
            double webStiffenerBrktYield = 0;
            double webStiffenerBrktThickness = 0;
            double backingBracketThickness = 0;
            double backingBracketYield = 0;
            bool calculateWebStiff = false;
            bool calculateWebStiffBrkt = false;
            bool calculateBrkt = false;
            bool calculateDirect = false;
            bool calculateLug = false;
            bool isWithin3mBelowTopOfTank = false;
            double zPos3mBelowTopOfTank = 0;
            double f_weld_endCon = 0;
            double f_weld_slot = 0;
            bool isDetail32 = false;
            double reH_weld_webStiff = 0;
            double reH_weld_webStiffBrkt = 0;
            double reH_weld_webStiffUnified = 0;
            double reH_weld_brkt = 0;
            double reH_weld_direct = 0;
            double reH_weld_lug = 0;
            double fyd_webStiff = 0;
            double fyd_webStiffBrkt = 0;
            double fyd_webStiffUnified = 0;
            double fyd_brkt = 0;
            double fyd_direct = 0;
            double fyd_lug = 0;
            double tleg_webStiff = 0;
            double tleg_webStiffBrkt = 0;
            double tleg_brkt = 0;
            double tleg_fweld_webStiff = 0;
            double tleg_fweld_webStiffBrkt = 0;
            double tleg_fweld_brkt = 0;
            double tleg_min_webStiff = 0;
            double tleg_min_webStiffBrkt = 0;
            double tleg_min_brkt = 0;
            double tleg_tot_webStiff = 0;
            double tleg_tot_brkt = 0;
            double tthroat_tot_webStiff = 0;
            double tthroat_tot_brkt = 0;
            string governingReq_webStiff = "";
            string governingReq_brkt = "";
            double tleg_direct = 0;
            double tleg_lug = 0;
            double tleg_fweld_direct = 0;
            double tleg_fweld_lug = 0;
            double tleg_min_direct = 0;
            double tleg_min_lug = 0;
            double tleg_tot_direct = 0;
            double tleg_tot_lug = 0;
            double ttroat_tot_direct = 0;
            double tthroat_tot_lug = 0;
            string governingReq_direct = "";
            string governingReq_lug = "";
            string governingReq = "";
            double worst = 0;
            // Order matters. The compartment data and bracket values come first, then the presence
            // flags, which ReH_weld, fyd and both leg tasks read. ReH_weld must precede fyd, fweld
            // and fyd must precede the leg tasks, and Find_governing_results needs all four totals
            // before the save step.
            Initalize_parameters(ref  Ship, ref  curCompartment, ref  curCompData, ref  weldings, Service);
            Find_backing_bracket_and_web_stiffener(ref  endConnection, ref  webStiffTrippingBrktYield, ref  webStiffTrippingBrktThickness, ref  webStiffenerBrktYield, ref  webStiffenerBrktThickness, ref  backingBracketThickness, ref  backingBracketYield, Service);
            Calculate_endconnection_and_slot_(ref  slot, ref  webStiffTrippingBrktYield, ref  webStiffenerBrktYield, ref  backingBracketYield, ref  calculateWebStiff, ref  calculateWebStiffBrkt, ref  calculateBrkt, ref  calculateDirect, ref  calculateLug, Service);
            Welding_within_3m_below_top_of_tank(ref  zPos, ref  curCompData, ref  isWithin3mBelowTopOfTank, ref  zPos3mBelowTopOfTank, Service);
            fweld(ref  isImpactLoads, ref  sigma_wc, ref  sigma_perm, ref  tau_perm, ref  W, ref  A1, ref  Aw, ref  tau_w, ref  endConnection, ref  calculateWebStiff, ref  calculateWebStiffBrkt, ref  calculateBrkt, ref  f_weld_endCon, ref  f_weld_slot, ref  isDetail32, Service);
            ReH_weld(ref  slot, ref  weldings, ref  webStiffTrippingBrktYield, ref  webStiffenerBrktYield, ref  backingBracketYield, ref  calculateWebStiff, ref  calculateWebStiffBrkt, ref  calculateBrkt, ref  calculateDirect, ref  calculateLug, ref  reH_weld_webStiff, ref  reH_weld_webStiffBrkt, ref  reH_weld_webStiffUnified, ref  reH_weld_brkt, ref  reH_weld_direct, ref  reH_weld_lug, Service);
            fyd(ref  slot, ref  webStiffTrippingBrktYield, ref  webStiffenerBrktYield, ref  backingBracketYield, ref  calculateWebStiff, ref  calculateWebStiffBrkt, ref  calculateBrkt, ref  calculateDirect, ref  calculateLug, ref  reH_weld_webStiff, ref  reH_weld_webStiffBrkt, ref  reH_weld_brkt, ref  reH_weld_direct, ref  reH_weld_lug, ref  fyd_webStiff, ref  fyd_webStiffBrkt, ref  fyd_webStiffUnified, ref  fyd_brkt, ref  fyd_direct, ref  fyd_lug, Service);
            // After this call the unified ReH_weld and fyd may hold web-stiffener-bracket values,
            // which is why the unified locals, not the tripping-bracket ones, are passed to the
            // save step.
            tleg__end_connection_(ref  weldingCSResult, ref  curCompData, ref  webStiffTrippingBrktThickness, ref  webStiffenerBrktThickness, ref  backingBracketThickness, ref  calculateWebStiff, ref  calculateWebStiffBrkt, ref  calculateBrkt, ref  isWithin3mBelowTopOfTank, ref  f_weld_endCon, ref  reH_weld_webStiffBrkt, ref  reH_weld_webStiffUnified, ref  fyd_webStiff, ref  fyd_webStiffBrkt, ref  fyd_webStiffUnified, ref  fyd_brkt, ref  tleg_webStiff, ref  tleg_webStiffBrkt, ref  tleg_brkt, ref  tleg_fweld_webStiff, ref  tleg_fweld_webStiffBrkt, ref  tleg_fweld_brkt, ref  tleg_min_webStiff, ref  tleg_min_webStiffBrkt, ref  tleg_min_brkt, ref  tleg_tot_webStiff, ref  tleg_tot_brkt, ref  tthroat_tot_webStiff, ref  tthroat_tot_brkt, ref  governingReq_webStiff, ref  governingReq_brkt, Service);
            tleg__slot_(ref  weldingCSResult, ref  slot, ref  curCompData, ref  calculateDirect, ref  calculateLug, ref  isWithin3mBelowTopOfTank, ref  f_weld_slot, ref  isDetail32, ref  fyd_direct, ref  fyd_lug, ref  tleg_direct, ref  tleg_lug, ref  tleg_fweld_direct, ref  tleg_fweld_lug, ref  tleg_min_direct, ref  tleg_min_lug, ref  tleg_tot_direct, ref  tleg_tot_lug, ref  ttroat_tot_direct, ref  tthroat_tot_lug, ref  governingReq_direct, ref  governingReq_lug, Service);
            Find_governing_results(ref  weldingCSResult, ref  isImpactLoads, ref  tleg_tot_webStiff, ref  tleg_tot_brkt, ref  governingReq_webStiff, ref  governingReq_brkt, ref  tleg_tot_direct, ref  tleg_tot_lug, ref  governingReq_direct, ref  governingReq_lug, ref  governingReq, ref  worst, Service);
            save_results_data_welding(ref  weldingCSResult, ref  sigma_wc, ref  sigma_perm, ref  tau_perm, ref  W, ref  A1, ref  Aw, ref  tau_w, ref  f_weld_endCon, ref  f_weld_slot, ref  reH_weld_webStiffUnified, ref  reH_weld_brkt, ref  reH_weld_direct, ref  reH_weld_lug, ref  fyd_webStiff, ref  fyd_webStiffUnified, ref  fyd_brkt, ref  fyd_direct, ref  fyd_lug, ref  tleg_tot_webStiff, ref  tleg_tot_brkt, ref  tthroat_tot_webStiff, ref  tthroat_tot_brkt, ref  tleg_tot_direct, ref  tleg_tot_lug, ref  ttroat_tot_direct, ref  tthroat_tot_lug, ref  governingReq, Service);
            return true;
        }
    }
}
