/*
 * Reads six sets of stiffener connection results from HDF5 tables into one results container:
 * yielding, sea impact and welding, each for the aft and the forward frame. For every stiffener of
 * a panel and every x position, it turns each result row into a usage percentage and keeps the
 * largest. RunLinkCompiled drives the whole path, calling the helper methods in a fixed order and
 * passing the running maxima, flags and summary objects to them by ref, so the helpers keep no
 * state of their own. At each position, six collectors fill one PositionConnectionStrengthSummary
 * and raise a shared worstCase, and Update_scantling_summary then folds that value into the
 * stiffener's ScantlingConnectionStrengthSummary. Positions with results go into a list that is
 * written back to HDF5, and stiffeners with any results are appended to the caller's list.
 */
using System.Collections.Generic;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Pilot;
using RuleInterfaces.CSRH;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CsisModel;


namespace Scripting
{
/// <summary>
/// Holds the static steps of a task diagram. Each step takes its working variables by ref, so
/// RunLinkCompiled can pass the same locals through all of them and see every change a step makes.
/// Every method returns true whatever happens, so the return value carries no status.
/// </summary>
public class CCSRH_Aggregation_ScanConnectionStrength:TaskDiagramBase
{
    /// <summary>
    /// Each read returns AllRuleBases.Instance directly, so callers always get the shared instance
    /// rather than a value stored in this class.
    /// </summary>
    public static AllRuleBases Rules
    {
        get { return AllRuleBases.Instance; }
    }

    /// <summary>
    /// Replaces whatever the ref held with a new, empty container. It must run before
    /// Add_results_to_container, because that step and all the collectors call methods on this
    /// object.
    /// </summary>
    public static bool Initialize_results_container(ref PrResultsContainer resultsContainer, IRuleService Service = null)
    {
        resultsContainer = new PrResultsContainer();

        return true;
    }

    /// <summary>
    /// Gives each of the six working lists a new, empty instance. The HDF5 read activities receive
    /// these lists through their contexts, and RunLinkCompiled then replaces each list with
    /// whatever the context holds after the read.
    /// </summary>
    public static bool Initialize_results_listsfa46d954_2ee1_4d99_b591_665d853d1412(ref ListConnectionStrengthData yieldingAftFrame, ref ListConnectionStrengthData yieldingFwdFrame, ref ListConnectionStrengthDataImpact seaImpactAftFrame, ref ListConnectionStrengthDataImpact seaImpactFwdFrame, ref ListWeldingStiffenerResults weldingAftFrame, ref ListWeldingStiffenerResults weldingFwdFrame, IRuleService Service = null)
    {
        yieldingAftFrame = new ListConnectionStrengthData();
        yieldingFwdFrame = new ListConnectionStrengthData();
        seaImpactAftFrame = new ListConnectionStrengthDataImpact();
        seaImpactFwdFrame = new ListConnectionStrengthDataImpact();
        weldingAftFrame = new ListWeldingStiffenerResults();
        weldingFwdFrame = new ListWeldingStiffenerResults();

        return true;
    }

    /// <summary>
    /// Merges all six lists into the one container. Aft and forward rows from different tables end
    /// up together, so the collectors tell them apart by the AftFwd column and by the result type
    /// in the generic argument, not by the table they came from.
    /// </summary>
    public static bool Add_results_to_container7e4555de_f237_4b23_b229_c381258f89c2(ref PrResultsContainer resultsContainer, ref ListConnectionStrengthData yieldingAftFrame, ref ListConnectionStrengthData yieldingFwdFrame, ref ListConnectionStrengthDataImpact seaImpactAftFrame, ref ListConnectionStrengthDataImpact seaImpactFwdFrame, ref ListWeldingStiffenerResults weldingAftFrame, ref ListWeldingStiffenerResults weldingFwdFrame, IRuleService Service = null)
    {
        resultsContainer.AddResultsRange<ConnectionStrengthData>(yieldingAftFrame);
        resultsContainer.AddResultsRange<ConnectionStrengthData>(yieldingFwdFrame);
        resultsContainer.AddResultsRange<ConnectionStrengthDataImpact>(seaImpactAftFrame);
        resultsContainer.AddResultsRange<ConnectionStrengthDataImpact>(seaImpactFwdFrame);
        resultsContainer.AddResultsRange<WeldingStiffenerResults>(weldingAftFrame);
        resultsContainer.AddResultsRange<WeldingStiffenerResults>(weldingFwdFrame);

        return true;
    }

    /// <summary>
    /// Starts the list that gets one row per stiffener and position. The list is filled across all
    /// stiffeners of the panel and written to HDF5 once, at the end of RunLinkCompiled.
    /// </summary>
    public static bool Initialize_position_summary_listaa816434_7dd5_4412_8ce9_38807508b00a(ref ListPositionConnectionStrengthSummary PosConnStrengthSummary, IRuleService Service = null)
    {
        PosConnStrengthSummary = new ListPositionConnectionStrengthSummary();

        return true;
    }

    /// <summary>
    /// Prepares the per-stiffener summary. Identity fields come from the panel and the stiffener,
    /// every OK flag starts as 'Yes', and every frame field starts as 'N/A'. stiffenerHasResults
    /// starts false and is raised only by Add_result_to_position_summary.
    /// </summary>
    public static bool Initialize_scantling_summary780e2b91_2ad2_4d7d_9913_0e67eb536e4b(ref MPanel thePanel, ref double worstCaseScant_SeaAft, ref double worstCaseScant_YieldFwd, ref double worstCaseScant_YieldAft, ref double worstCaseScant, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double worstCaseScant_SeaFwd, ref double worstCaseScant_WeldAft, ref double worstCaseScant_WeldFwd, ref bool stiffenerHasResults, IRuleService Service = null)
    {
        ScantConnStrength = new ScantlingConnectionStrengthSummary();
        ScantConnStrength.PanelScriptID = thePanel.ScriptId;
        ScantConnStrength.Panel = thePanel.Name;
        ScantConnStrength.StiffenerScriptID = theStiffener.ScriptId;
        ScantConnStrength.ProfileType = theStiffener.Properties.ProfileTypeName;
        ScantConnStrength.Dimension = theStiffener.Properties.DimensionsString;
        ScantConnStrength.Stiffener = theStiffener.Name;
        // The collectors only ever change these flags to 'No!' and never set them back. One
        // failing row at any position of this stiffener therefore leaves that category flag and
        // ConnOK at 'No!' for the whole stiffener.
        ScantConnStrength.ConnOK = "Yes";
        ScantConnStrength.AftFrameOK = "Yes";
        ScantConnStrength.FrameAft = "N/A";
        ScantConnStrength.FwdFrameOK = "Yes";
        ScantConnStrength.FrameFwd = "N/A";
        ScantConnStrength.SeaImpactAftFrameOK = "Yes";
        ScantConnStrength.FrameSeaImpactAft = "N/A";
        ScantConnStrength.SeaImpactFwdFrameOK = "Yes";
        ScantConnStrength.FrameSeaImpactFwd = "N/A";
        ScantConnStrength.WeldingAftFrameOK = "Yes";
        ScantConnStrength.FrameWeldingAft = "N/A";
        ScantConnStrength.WeldingFwdFrameOK = "Yes";
        ScantConnStrength.FrameWeldingFwd = "N/A";
        // The seven maxima start at -1, so a percentage of 0 still beats them. A 0 comes from a
        // zero or non-positive permissible value, or from zero stress. The first row seen in a
        // category therefore records its frame, and 'N/A' survives only where a category has no
        // row at all.
        worstCaseScant = -1;
        worstCaseScant_YieldAft = -1;
        worstCaseScant_YieldFwd = -1;
        worstCaseScant_SeaAft = -1;
        worstCaseScant_SeaFwd = -1;
        worstCaseScant_WeldAft = -1;
        worstCaseScant_WeldFwd = -1;
        stiffenerHasResults = false;

        return true;
    }

    /// <summary>
    /// Prepares the summary for one stiffener at one x position. worstCase is reset to -1 here, so
    /// afterwards it holds the largest percentage at this position only. The stiffener-wide maxima
    /// are left untouched.
    /// </summary>
    public static bool Initialize_position_summary6204d9f9_bceb_4784_9002_cadb9e3f4f35(ref MPanel thePanel, ref Ship theShip, ref MStiffener theStiffener, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, IRuleService Service = null)
    {
        posConnStrengthHasResults = false;

        PosConnStrength = new PositionConnectionStrengthSummary();
        PosConnStrength.PanelScriptID = thePanel.ScriptId;
        PosConnStrength.Panel = thePanel.Name;
        PosConnStrength.StiffenerScriptID = theStiffener.ScriptId;
        PosConnStrength.Stiffener = theStiffener.Name;
        PosConnStrength.XPos = xPosition;
        PosConnStrength.ConnOK = "Yes";
        PosConnStrength.AftFrameOK = "Yes";
        PosConnStrength.FwdFrameOK = "Yes";
        PosConnStrength.SeaImpactAftFrameOK = "Yes";
        PosConnStrength.SeaImpactFwdFrameOK = "Yes";
        PosConnStrength.WeldingAftFrameOK = "Yes";
        PosConnStrength.WeldingFwdFrameOK = "Yes";
        worstCase = -1;
        // Takes the frame number for this x position from the ship's frame table. The collectors
        // store this string as the governing frame of a category whenever this position sets a new
        // stiffener maximum.
        frameNo = theShip.FrameTable.GetFrameAtXpos(xPosition);

        return true;
    }

    /// <summary>
    /// Collects the aft yielding rows, those with AftFwd 0, for this stiffener and position. Each
    /// row gives three usage percentages, each computed as actual over permissible times 100, for
    /// SigmaW, SigmaWC and TauW. Each percentage is compared both with the position maximum and
    /// with the stiffener's aft-yielding maximum.
    /// </summary>
    public static bool Get_yielding_aft_frame_results(ref PrResultsContainer resultsContainer, ref double worstCaseScant_YieldAft, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, ref List<ConnectionStrengthData> connectionStrengthResultAftList, ref int nResults, ref int iResult, ref ConnectionStrengthData connStrengthResultAft, ref double sigma_wPercent, ref double sigma_wcPercent, ref double tauPercent, IRuleService Service = null)
    {
        // Narrows the rows step by step on StiffenerScriptID, then XPos, then AftFwd. If nothing
        // matches, the loop does not run and this step changes nothing, so
        // posConnStrengthHasResults keeps its value.
        connectionStrengthResultAftList = resultsContainer.Where<ConnectionStrengthData>("StiffenerScriptID", theStiffener.ScriptId).Where<ConnectionStrengthData>("XPos", xPosition).Where<ConnectionStrengthData>("AftFwd", 0).GetResults<ConnectionStrengthData>();
        nResults = connectionStrengthResultAftList.Count;
        for(iResult = 0;iResult < nResults;++iResult)
        {
            // Any matching row marks the position as having results. This later decides whether
            // the position row is added to the summary list at all.
            posConnStrengthHasResults = true;
            connStrengthResultAft = connectionStrengthResultAftList[iResult];
            // The position's aft flag takes each row's isOK in turn, so with several rows it ends
            // as the last row's value. The 'No!' cases are also copied below into ConnOK and the
            // scantling summary, which nothing here resets to 'Yes'.
            PosConnStrength.AftFrameOK = connStrengthResultAft.isOK;

            if(PosConnStrength.AftFrameOK == "No!")
            {
                PosConnStrength.ConnOK = "No!";
                ScantConnStrength.ConnOK = "No!";
                ScantConnStrength.AftFrameOK = "No!";
            }

            // A permissible value of 0 or less leaves the percentage at 0 and skips the division.
            // Example: SigmaW 150 and SigmaWPerm 200 give 150 / 200 * 100 = 75.
            sigma_wPercent = 0;
            if(connStrengthResultAft.SigmaWPerm > 0)
            {
                sigma_wPercent = connStrengthResultAft.SigmaW / connStrengthResultAft.SigmaWPerm * 100;
            }

            // The comparison is strictly greater-than, so an equal percentage found later does not
            // take over. All three checks in this step write the same label, 'Yielding aft', so
            // only the value changes between them.
            if(sigma_wPercent > worstCase)
            {
                worstCase = sigma_wPercent;
                PosConnStrength.GoverningReq = "Yielding aft";
            }

            // Tracks the highest aft-yielding percentage across all positions of the stiffener.
            // FrameAft names the frame of the position where that maximum first occurred.
            if(sigma_wPercent > worstCaseScant_YieldAft)
            {
                worstCaseScant_YieldAft = sigma_wPercent;
                ScantConnStrength.FrameAft = frameNo;
            }

            // The combined stress check works the same way. Example: SigmaWC 60 over SigmaWCPerm
            // 120 gives 50, which raises the maxima only if it beats the SigmaW value just stored.
            sigma_wcPercent = 0;
            if(connStrengthResultAft.SigmaWCPerm > 0)
            {
                sigma_wcPercent = connStrengthResultAft.SigmaWC / connStrengthResultAft.SigmaWCPerm * 100;
            }

            if(sigma_wcPercent > worstCase)
            {
                worstCase = sigma_wcPercent;
                PosConnStrength.GoverningReq = "Yielding aft";
            }

            if(sigma_wcPercent > worstCaseScant_YieldAft)
            {
                worstCaseScant_YieldAft = sigma_wcPercent;
                ScantConnStrength.FrameAft = frameNo;
            }

            // Shear usage is computed the same way. Example: TauW 40 over TauPerm 80 gives 50.
            tauPercent = 0;
            if(connStrengthResultAft.TauPerm > 0)
            {
                tauPercent = connStrengthResultAft.TauW / connStrengthResultAft.TauPerm * 100;
            }

            if(tauPercent > worstCase)
            {
                worstCase = tauPercent;
                PosConnStrength.GoverningReq = "Yielding aft";
            }

            if(tauPercent > worstCaseScant_YieldAft)
            {
                worstCaseScant_YieldAft = tauPercent;
                ScantConnStrength.FrameAft = frameNo;
            }

            // Every row overwrites the location, profile and corrosion fields, so the last aft row
            // decides them. Later collectors fill these fields only while ProfileType is still
            // empty.
            PosConnStrength.YPos = connStrengthResultAft.YPos;
            PosConnStrength.ZPos = connStrengthResultAft.ZPos;
            PosConnStrength.ProfileType = connStrengthResultAft.ProfileType;
            PosConnStrength.Dimension = connStrengthResultAft.Dimension;
            PosConnStrength.tcPSMaft = connStrengthResultAft.tcPSM;
            PosConnStrength.tcWebStiffAft = connStrengthResultAft.tcWebStiff;
        }

        return true;
    }

    /// <summary>
    /// Forward counterpart of the aft yielding step. It takes rows with AftFwd 1 and applies the
    /// same three percentages and the same zero and tie rules. It raises worstCaseScant_YieldFwd
    /// and FrameFwd and writes its percentages to the Precent-named arguments.
    /// </summary>
    public static bool Get_yielding_fwd_frame_results(ref PrResultsContainer resultsContainer, ref double worstCaseScant_YieldFwd, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, ref int nResults, ref int iResult, ref double sigma_wPercent, ref double sigma_wcPercent, ref double tauPercent, ref List<ConnectionStrengthData> connectionStrengthResultFwdList, ref ConnectionStrengthData connStrengthResultFwd, ref double sigma_wPrecent, ref double sigma_wcPrecent, ref double tauPrecent, IRuleService Service = null)
    {
        connectionStrengthResultFwdList = resultsContainer.Where<ConnectionStrengthData>("StiffenerScriptID", theStiffener.ScriptId).Where<ConnectionStrengthData>("XPos", xPosition).Where<ConnectionStrengthData>("AftFwd", 1).GetResults<ConnectionStrengthData>();
        nResults = connectionStrengthResultFwdList.Count;
        for(iResult = 0;iResult < nResults;++iResult)
        {
            posConnStrengthHasResults = true;
            connStrengthResultFwd = connectionStrengthResultFwdList[iResult];
            // As on the aft side, the forward flag ends as the last row's isOK, while any 'No!' is
            // kept in ConnOK and in FwdFrameOK of the scantling summary.
            PosConnStrength.FwdFrameOK = connStrengthResultFwd.isOK;

            if(PosConnStrength.FwdFrameOK == "No!")
            {
                PosConnStrength.ConnOK = "No!";
                ScantConnStrength.ConnOK = "No!";
                ScantConnStrength.FwdFrameOK = "No!";
            }

            // Example: SigmaW 90 with SigmaWPerm 0 skips the division and leaves 0. That 0 can
            // still beat the -1 starting maxima and set FrameFwd.
            sigma_wPrecent = 0;
            if(connStrengthResultFwd.SigmaWPerm > 0)
            {
                sigma_wPrecent = connStrengthResultFwd.SigmaW / connStrengthResultFwd.SigmaWPerm * 100;
            }

            // worstCase already holds the aft maxima for this position, so 'Yielding fwd' becomes
            // the governing label only when a forward percentage is strictly higher.
            if(sigma_wPrecent > worstCase)
            {
                worstCase = sigma_wPrecent;
                PosConnStrength.GoverningReq = "Yielding fwd";
            }

            if(sigma_wPrecent > worstCaseScant_YieldFwd)
            {
                worstCaseScant_YieldFwd = sigma_wPrecent;
                ScantConnStrength.FrameFwd = frameNo;
            }

            sigma_wcPrecent = 0;
            if(connStrengthResultFwd.SigmaWCPerm > 0)
            {
                sigma_wcPrecent = connStrengthResultFwd.SigmaWC / connStrengthResultFwd.SigmaWCPerm * 100;
            }

            if(sigma_wcPrecent > worstCase)
            {
                worstCase = sigma_wcPrecent;
                PosConnStrength.GoverningReq = "Yielding fwd";
            }

            if(sigma_wcPrecent > worstCaseScant_YieldFwd)
            {
                worstCaseScant_YieldFwd = sigma_wcPrecent;
                ScantConnStrength.FrameFwd = frameNo;
            }

            tauPrecent = 0;
            if(connStrengthResultFwd.TauPerm > 0)
            {
                tauPrecent = connStrengthResultFwd.TauW / connStrengthResultFwd.TauPerm * 100;
            }

            if(tauPrecent > worstCase)
            {
                worstCase = tauPrecent;
                PosConnStrength.GoverningReq = "Yielding fwd";
            }

            if(tauPrecent > worstCaseScant_YieldFwd)
            {
                worstCaseScant_YieldFwd = tauPrecent;
                ScantConnStrength.FrameFwd = frameNo;
            }

            // These fields overwrite whatever the aft rows set, so when both sides have rows, the
            // forward row's location, profile and dimension win. Corrosion values go to the fwd
            // fields and leave the aft ones as they were.
            PosConnStrength.YPos = connStrengthResultFwd.YPos;
            PosConnStrength.ZPos = connStrengthResultFwd.ZPos;
            PosConnStrength.ProfileType = connStrengthResultFwd.ProfileType;
            PosConnStrength.Dimension = connStrengthResultFwd.Dimension;
            PosConnStrength.tcPSMfwd = connStrengthResultFwd.tcPSM;
            PosConnStrength.tcWebStiffFwd = connStrengthResultFwd.tcWebStiff;
        }

        return true;
    }

    /// <summary>
    /// Collects the aft sea-impact rows. Usage here is W_act over W_cap times 100, so 120 over 150
    /// gives 80. A capacity of 0 or less gives 0.
    /// </summary>
    public static bool Get_sea_impact_aft_results(ref PrResultsContainer resultsContainer, ref double worstCaseScant_SeaAft, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, ref int nResults, ref int iResult, ref List<ConnectionStrengthDataImpact> connectionStrengthResultImpactAftList, ref ConnectionStrengthDataImpact connStrengthResultAftImpact, ref double wPercent, IRuleService Service = null)
    {
        connectionStrengthResultImpactAftList = resultsContainer.Where<ConnectionStrengthDataImpact>("StiffenerScriptID", theStiffener.ScriptId).Where<ConnectionStrengthDataImpact>("XPos", xPosition).Where<ConnectionStrengthDataImpact>("AftFwd", 0).GetResults<ConnectionStrengthDataImpact>();
        nResults = connectionStrengthResultImpactAftList.Count;
        for(iResult = 0;iResult < nResults;++iResult)
        {
            posConnStrengthHasResults = true;
            connStrengthResultAftImpact = connectionStrengthResultImpactAftList[iResult];
            PosConnStrength.SeaImpactAftFrameOK = connStrengthResultAftImpact.isOK;

            if(PosConnStrength.SeaImpactAftFrameOK == "No!")
            {
                PosConnStrength.ConnOK = "No!";
                ScantConnStrength.ConnOK = "No!";
                ScantConnStrength.SeaImpactAftFrameOK = "No!";
            }

            wPercent = 0;
            if(connStrengthResultAftImpact.W_cap > 0)
            {
                wPercent = connStrengthResultAftImpact.W_act / connStrengthResultAftImpact.W_cap * 100;
            }

            if(wPercent > worstCase)
            {
                worstCase = wPercent;
                // The governing label is the fixed prefix followed by the row's own GoverningReq,
                // so the summary shows which impact check set the maximum.
                PosConnStrength.GoverningReq = "Sea impact aft - " + connStrengthResultAftImpact.GoverningReq;
            }

            if(wPercent > worstCaseScant_SeaAft)
            {
                worstCaseScant_SeaAft = wPercent;
                ScantConnStrength.FrameSeaImpactAft = frameNo;
            }

            // Copies location, profile and corrosion from an impact row only when ProfileType
            // equals the empty string. A position that already has yielding rows therefore keeps
            // the values those rows set.
            if(PosConnStrength.ProfileType == "")
            {
                PosConnStrength.YPos = connStrengthResultAftImpact.YPos;
                PosConnStrength.ZPos = connStrengthResultAftImpact.ZPos;
                PosConnStrength.ProfileType = connStrengthResultAftImpact.ProfileType;
                PosConnStrength.Dimension = connStrengthResultAftImpact.Dimension;
                PosConnStrength.tcPSMaft = connStrengthResultAftImpact.tcPSM;
                PosConnStrength.tcWebStiffAft = connStrengthResultAftImpact.tcWebStiff;
            }
        }

        return true;
    }

    /// <summary>
    /// Forward counterpart of the sea-impact step. It filters on AftFwd 1, raises
    /// worstCaseScant_SeaFwd and FrameSeaImpactFwd, and uses the prefix 'Sea impact fwd - '.
    /// </summary>
    public static bool Get_sea_impact_fwd_results(ref PrResultsContainer resultsContainer, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double worstCaseScant_SeaFwd, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, ref int nResults, ref int iResult, ref ConnectionStrengthData connStrengthResultFwd, ref double wPercent, ref List<ConnectionStrengthDataImpact> connectionStrengthResultImpactFwdList, ref ConnectionStrengthDataImpact connStrengthResultFwdImpact, IRuleService Service = null)
    {
        connectionStrengthResultImpactFwdList = resultsContainer.Where<ConnectionStrengthDataImpact>("StiffenerScriptID", theStiffener.ScriptId).Where<ConnectionStrengthDataImpact>("XPos", xPosition).Where<ConnectionStrengthDataImpact>("AftFwd", 1).GetResults<ConnectionStrengthDataImpact>();
        nResults = connectionStrengthResultImpactFwdList.Count;
        for(iResult = 0;iResult < nResults;++iResult)
        {
            posConnStrengthHasResults = true;
            connStrengthResultFwdImpact = connectionStrengthResultImpactFwdList[iResult];
            PosConnStrength.SeaImpactFwdFrameOK = connStrengthResultFwdImpact.isOK;

            if(PosConnStrength.SeaImpactFwdFrameOK == "No!")
            {
                PosConnStrength.ConnOK = "No!";
                ScantConnStrength.ConnOK = "No!";
                ScantConnStrength.SeaImpactFwdFrameOK = "No!";
            }

            // Example: W_act 50 with W_cap 200 gives 25. A W_cap of 0 leaves 0, which can still
            // set the frame if no earlier forward impact row did.
            wPercent = 0;
            if(connStrengthResultFwdImpact.W_cap > 0)
            {
                wPercent = connStrengthResultFwdImpact.W_act / connStrengthResultFwdImpact.W_cap * 100;
            }

            if(wPercent > worstCase)
            {
                worstCase = wPercent;
                PosConnStrength.GoverningReq = "Sea impact fwd - " + connStrengthResultFwdImpact.GoverningReq;
            }

            if(wPercent > worstCaseScant_SeaFwd)
            {
                worstCaseScant_SeaFwd = wPercent;
                ScantConnStrength.FrameSeaImpactFwd = frameNo;
            }

            // If an earlier step has already set ProfileType, the forward corrosion values from
            // this row are not copied.
            if(PosConnStrength.ProfileType == "")
            {
                PosConnStrength.YPos = connStrengthResultFwdImpact.YPos;
                PosConnStrength.ZPos = connStrengthResultFwdImpact.ZPos;
                PosConnStrength.ProfileType = connStrengthResultFwdImpact.ProfileType;
                PosConnStrength.Dimension = connStrengthResultFwdImpact.Dimension;
                PosConnStrength.tcPSMfwd = connStrengthResultFwdImpact.tcPSM;
                PosConnStrength.tcWebStiffFwd = connStrengthResultFwdImpact.tcWebStiff;
            }
        }

        return true;
    }

    /// <summary>
    /// Collects the aft welding rows. For each of four weld locations (web stiffener, bracket,
    /// direct, lug), usage is required leg length over actual times 100. Example: required 4 and
    /// actual 5 give 80.
    /// </summary>
    public static bool Get_welding_aft_results(ref PrResultsContainer resultsContainer, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double worstCaseScant_WeldAft, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, ref int nResults, ref int iResult, ref List<WeldingStiffenerResults> weldingResultsAftList, ref WeldingStiffenerResults weldingResultAft, ref double percentLlegWebStiffAft, ref double percentLlegBrktAft, ref double percentLlegDirectAft, ref double percentLlegLugAft, IRuleService Service = null)
    {
        weldingResultsAftList = resultsContainer.Where<WeldingStiffenerResults>("StiffenerScriptID", theStiffener.ScriptId).Where<WeldingStiffenerResults>("XPos", xPosition).Where<WeldingStiffenerResults>("AftFwd", 0).GetResults<WeldingStiffenerResults>();
        nResults = weldingResultsAftList.Count;
        for(iResult = 0;iResult < nResults;++iResult)
        {
            posConnStrengthHasResults = true;
            weldingResultAft = weldingResultsAftList[iResult];
            // The position flag here comes from TotWeldOK rather than isOK. As in the other steps
            // it keeps the last row's value, while any 'No!' is copied into ConnOK and the
            // scantling summary.
            PosConnStrength.WeldingAftFrameOK = weldingResultAft.TotWeldOK;

            if(PosConnStrength.WeldingAftFrameOK == "No!")
            {
                PosConnStrength.ConnOK = "No!";
                ScantConnStrength.ConnOK = "No!";
                ScantConnStrength.WeldingAftFrameOK = "No!";
            }

            // An actual leg of exactly 0 skips the division and uses the required value times 100
            // instead. Example: required 4 with actual 0 gives 400, and required 0 with actual 0
            // gives 0.
            if(weldingResultAft.l_leg_act_webstiff == 0)
            {
                percentLlegWebStiffAft = weldingResultAft.l_leg_req_webStiff * 100;
            }
            else
            {
                percentLlegWebStiffAft = weldingResultAft.l_leg_req_webStiff / weldingResultAft.l_leg_act_webstiff * 100;
            }

            if(weldingResultAft.l_leg_act_brkt == 0)
            {
                percentLlegBrktAft = weldingResultAft.l_leg_req_brkt * 100;
            }
            else
            {
                percentLlegBrktAft = weldingResultAft.l_leg_req_brkt / weldingResultAft.l_leg_act_brkt * 100;
            }

            if(weldingResultAft.l_leg_act_direct == 0)
            {
                percentLlegDirectAft = weldingResultAft.l_leg_req_direct * 100;
            }
            else
            {
                percentLlegDirectAft = weldingResultAft.l_leg_req_direct / weldingResultAft.l_leg_act_direct * 100;
            }

            if(weldingResultAft.l_leg_act_lug == 0)
            {
                percentLlegLugAft = weldingResultAft.l_leg_req_lug * 100;
            }
            else
            {
                percentLlegLugAft = weldingResultAft.l_leg_req_lug / weldingResultAft.l_leg_act_lug * 100;
            }

            // The four percentages are tried in a fixed order against the position maximum. All
            // four write 'Welding aft', so the order only matters in that the largest value ends
            // up in worstCase.
            if(percentLlegWebStiffAft > worstCase)
            {
                worstCase = percentLlegWebStiffAft;
                PosConnStrength.GoverningReq = "Welding aft";
            }

            if(percentLlegBrktAft > worstCase)
            {
                worstCase = percentLlegBrktAft;
                PosConnStrength.GoverningReq = "Welding aft";
            }

            if(percentLlegDirectAft > worstCase)
            {
                worstCase = percentLlegDirectAft;
                PosConnStrength.GoverningReq = "Welding aft";
            }

            if(percentLlegLugAft > worstCase)
            {
                worstCase = percentLlegLugAft;
                PosConnStrength.GoverningReq = "Welding aft";
            }

            // Raises the stiffener's aft welding maximum the same way. Here the frame is stored
            // before the value, which has the same effect as the order used in the other steps.
            if(percentLlegWebStiffAft > worstCaseScant_WeldAft)
            {
                ScantConnStrength.FrameWeldingAft = frameNo;
                worstCaseScant_WeldAft = percentLlegWebStiffAft;
            }

            if(percentLlegBrktAft > worstCaseScant_WeldAft)
            {
                ScantConnStrength.FrameWeldingAft = frameNo;
                worstCaseScant_WeldAft = percentLlegBrktAft;
            }

            if(percentLlegDirectAft > worstCaseScant_WeldAft)
            {
                ScantConnStrength.FrameWeldingAft = frameNo;
                worstCaseScant_WeldAft = percentLlegDirectAft;
            }

            if(percentLlegLugAft > worstCaseScant_WeldAft)
            {
                ScantConnStrength.FrameWeldingAft = frameNo;
                worstCaseScant_WeldAft = percentLlegLugAft;
            }

            // Welding rows copy location, profile and dimension only when no earlier step has set
            // ProfileType. They carry no corrosion values.
            if(PosConnStrength.ProfileType == "")
            {
                PosConnStrength.YPos = weldingResultAft.YPos;
                PosConnStrength.ZPos = weldingResultAft.ZPos;
                PosConnStrength.ProfileType = weldingResultAft.ProfileType;
                PosConnStrength.Dimension = weldingResultAft.Dimension;
            }
        }

        return true;
    }

    /// <summary>
    /// Forward welding counterpart. It takes rows with AftFwd 1 and uses the same four leg-length
    /// percentages and the same zero-actual rule. It raises worstCaseScant_WeldFwd and
    /// FrameWeldingFwd and labels the position 'Welding fwd'.
    /// </summary>
    public static bool Get_welding_fwd_results(ref PrResultsContainer resultsContainer, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref MStiffener theStiffener, ref double worstCaseScant_WeldFwd, ref double xPosition, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, ref string frameNo, ref int nResults, ref int iResult, ref List<WeldingStiffenerResults> weldingResultsFwdList, ref WeldingStiffenerResults weldingResultFwd, ref double percentLlegWebStiffFwd, ref double percentLlegBrktFwd, ref double percentLlegDirectFwd, ref double percentLlegLugFwd, IRuleService Service = null)
    {
        weldingResultsFwdList = resultsContainer.Where<WeldingStiffenerResults>("StiffenerScriptID", theStiffener.ScriptId).Where<WeldingStiffenerResults>("XPos", xPosition).Where<WeldingStiffenerResults>("AftFwd", 1).GetResults<WeldingStiffenerResults>();
        nResults = weldingResultsFwdList.Count;
        for(iResult = 0;iResult < nResults;++iResult)
        {
            posConnStrengthHasResults = true;
            weldingResultFwd = weldingResultsFwdList[iResult];
            PosConnStrength.WeldingFwdFrameOK = weldingResultFwd.TotWeldOK;

            if(PosConnStrength.WeldingFwdFrameOK == "No!")
            {
                PosConnStrength.ConnOK = "No!";
                ScantConnStrength.ConnOK = "No!";
                ScantConnStrength.WeldingFwdFrameOK = "No!";
            }

            // Example: required 3 over actual 6 gives 50, while an actual of 0 with required 3
            // gives 300.
            if(weldingResultFwd.l_leg_act_webstiff == 0)
            {
                percentLlegWebStiffFwd = weldingResultFwd.l_leg_req_webStiff * 100;
            }
            else
            {
                percentLlegWebStiffFwd = weldingResultFwd.l_leg_req_webStiff / weldingResultFwd.l_leg_act_webstiff * 100;
            }

            if(weldingResultFwd.l_leg_act_brkt == 0)
            {
                percentLlegBrktFwd = weldingResultFwd.l_leg_req_brkt * 100;
            }
            else
            {
                percentLlegBrktFwd = weldingResultFwd.l_leg_req_brkt / weldingResultFwd.l_leg_act_brkt * 100;
            }

            if(weldingResultFwd.l_leg_act_direct == 0)
            {
                percentLlegDirectFwd = weldingResultFwd.l_leg_req_direct * 100;
            }
            else
            {
                percentLlegDirectFwd = weldingResultFwd.l_leg_req_direct / weldingResultFwd.l_leg_act_direct * 100;
            }

            if(weldingResultFwd.l_leg_act_lug == 0)
            {
                percentLlegLugFwd = weldingResultFwd.l_leg_req_lug * 100;
            }
            else
            {
                percentLlegLugFwd = weldingResultFwd.l_leg_req_lug / weldingResultFwd.l_leg_act_lug * 100;
            }

            // This is the last collector for a position. After it, worstCase holds the largest
            // percentage of all six categories there.
            if(percentLlegWebStiffFwd > worstCase)
            {
                worstCase = percentLlegWebStiffFwd;
                PosConnStrength.GoverningReq = "Welding fwd";
            }

            if(percentLlegBrktFwd > worstCase)
            {
                worstCase = percentLlegBrktFwd;
                PosConnStrength.GoverningReq = "Welding fwd";
            }

            if(percentLlegDirectFwd > worstCase)
            {
                worstCase = percentLlegDirectFwd;
                PosConnStrength.GoverningReq = "Welding fwd";
            }

            if(percentLlegLugFwd > worstCase)
            {
                worstCase = percentLlegLugFwd;
                PosConnStrength.GoverningReq = "Welding fwd";
            }

            if(percentLlegWebStiffFwd > worstCaseScant_WeldFwd)
            {
                ScantConnStrength.FrameWeldingFwd = frameNo;
                worstCaseScant_WeldFwd = percentLlegWebStiffFwd;
            }

            if(percentLlegBrktFwd > worstCaseScant_WeldFwd)
            {
                ScantConnStrength.FrameWeldingFwd = frameNo;
                worstCaseScant_WeldFwd = percentLlegBrktFwd;
            }

            if(percentLlegDirectFwd > worstCaseScant_WeldFwd)
            {
                ScantConnStrength.FrameWeldingFwd = frameNo;
                worstCaseScant_WeldFwd = percentLlegDirectFwd;
            }

            if(percentLlegLugFwd > worstCaseScant_WeldFwd)
            {
                ScantConnStrength.FrameWeldingFwd = frameNo;
                worstCaseScant_WeldFwd = percentLlegLugFwd;
            }

            // Fills the location and profile only for a position where no earlier step found a row
            // that set ProfileType.
            if(PosConnStrength.ProfileType == "")
            {
                PosConnStrength.YPos = weldingResultFwd.YPos;
                PosConnStrength.ZPos = weldingResultFwd.ZPos;
                PosConnStrength.ProfileType = weldingResultFwd.ProfileType;
                PosConnStrength.Dimension = weldingResultFwd.Dimension;
            }
        }

        return true;
    }

    /// <summary>
    /// Folds one position into the stiffener summary and must run after all six collectors. The
    /// stiffener's governing requirement, location and corrosion follow the position with the
    /// largest worstCase, and an equal value keeps the earlier position. A position with no rows
    /// keeps worstCase at -1, which never beats the -1 start, so it cannot become governing.
    /// </summary>
    public static bool Update_scantling_summary9fa86259_10c4_4260_8c0e_c1b64ad5934b(ref double worstCaseScant, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref PositionConnectionStrengthSummary PosConnStrength, ref double worstCase, IRuleService Service = null)
    {
        if(worstCase > worstCaseScant)
        {
            worstCaseScant = worstCase;
            ScantConnStrength.GoverningReq = PosConnStrength.GoverningReq;
            // Location and corrosion come from the governing position, as the requirement does.
            ScantConnStrength.YPos = PosConnStrength.YPos;
            ScantConnStrength.ZPos = PosConnStrength.ZPos;
            ScantConnStrength.tcPSMaft = PosConnStrength.tcPSMaft;
            ScantConnStrength.tcPSMfwd = PosConnStrength.tcPSMfwd;
            ScantConnStrength.tcWebStiffAft = PosConnStrength.tcWebStiffAft;
            ScantConnStrength.tcWebStiffFwd = PosConnStrength.tcWebStiffFwd;
        }

        return true;
    }

    /// <summary>
    /// Adds a position only if some collector found a row for it. Adding one also marks the
    /// stiffener as having results, which Add_scantling_summary checks after the last position.
    /// </summary>
    public static bool Add_result_to_position_summary6dcf7a40_e6b8_414d_9344_78dce0b23de6(ref ListPositionConnectionStrengthSummary PosConnStrengthSummary, ref bool stiffenerHasResults, ref bool posConnStrengthHasResults, ref PositionConnectionStrengthSummary PosConnStrength, IRuleService Service = null)
    {
        if(posConnStrengthHasResults)
        {
            PosConnStrengthSummary.Add(PosConnStrength);
            stiffenerHasResults = true;
        }

        return true;
    }

    /// <summary>
    /// Appends the stiffener summary to the caller's list only when at least one position had
    /// results, so a stiffener with no rows leaves no entry. The list passed in must already exist,
    /// because Add is called on it.
    /// </summary>
    public static bool Add_scantling_summary40e602b8_e02d_40e9_ae0e_0984d4ca78cd(ref ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum, ref ScantlingConnectionStrengthSummary ScantConnStrength, ref bool stiffenerHasResults, IRuleService Service = null)
    {
        if(stiffenerHasResults)
        {
            ScantConnectionStrengthSum.Add(ScantConnStrength);
        }

        return true;
    }

    /// <summary>
    /// Runs the whole aggregation for one panel. thePanel, xPositionsList, theShip and
    /// ScantConnectionStrengthSum are all used without null checks. Scantling summaries go into the
    /// caller's list, and position summaries are written to HDF5 at the end.
    /// </summary>
    public static bool RunLinkCompiled(ref MPanel thePanel, ref string connectionStrengthPath, ref List<double> xPositionsList, ref string panelSummaryPath, ref string HDF5Path, ref string weldingPath, ref ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum, ref Ship theShip, IRuleService Service = null)
    {
        // A missing service falls back to the global one. The service is only passed on to the
        // steps.
        Service = Service ?? TaskDiagramBase.GlobalService;
        #region Declarations
        PrResultsContainer resultsContainer = null; /* (ResultsContainer)*/
        ListPositionConnectionStrengthSummary PosConnStrengthSummary = null; /* (List<PositionConnectionStrengthSummary>)*/
        #endregion Declarations

        Initialize_results_container(ref resultsContainer, Service);
        int thePanel_Stiffeners_count = 0;
        int thePanel_Stiffeners_i = 0;
        ListConnectionStrengthData yieldingAftFrame = null; /* (List<ConnectionStrengthData>)*/
        ListConnectionStrengthData yieldingFwdFrame = null; /* (List<ConnectionStrengthData>)*/
        ListConnectionStrengthDataImpact seaImpactAftFrame = null; /* (List<ConnectionStrengthDataImpact>)*/
        ListConnectionStrengthDataImpact seaImpactFwdFrame = null; /* (List<ConnectionStrengthDataImpact>)*/
        ListWeldingStiffenerResults weldingAftFrame = null; /* (List<WeldingStiffenerResults>)*/
        ListWeldingStiffenerResults weldingFwdFrame = null; /* (List<WeldingStiffenerResults>)*/
        // The empty lists are created before the reads because each read activity receives its
        // list through the context.
        Initialize_results_listsfa46d954_2ee1_4d99_b591_665d853d1412(ref yieldingAftFrame, ref yieldingFwdFrame, ref seaImpactAftFrame, ref seaImpactFwdFrame, ref weldingAftFrame, ref weldingFwdFrame, Service);
        // Each read follows the same pattern. A fresh context carries HDF5Path, the group path
        // under the name given as HDF5Group, and the target list under the name given as
        // ItemArrayName. After Execute, the local is read back from that same key and cast, so it
        // holds whatever the activity left in the context.
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity1_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity1_context["HDF5Path"] = HDF5Path;
        LinkActivity1_context["connectionStrengthPath"] = connectionStrengthPath;
        LinkActivity1_context["yieldingAftFrame"] = yieldingAftFrame;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {HDF5Group = "connectionStrengthPath", HDF5Table = "HighestAftStiffeners", ItemArrayName = "yieldingAftFrame", ItemType = "ConnectionStrengthData", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1
        })
        .Execute(null, LinkActivity1_context);
        yieldingAftFrame = (ListConnectionStrengthData)LinkActivity1_context["yieldingAftFrame"];
        // Forward yielding rows come from the HighestFwdStiffeners table, in the same group as the
        // aft ones.
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity2_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity2_context["HDF5Path"] = HDF5Path;
        LinkActivity2_context["connectionStrengthPath"] = connectionStrengthPath;
        LinkActivity2_context["yieldingFwdFrame"] = yieldingFwdFrame;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {HDF5Group = "connectionStrengthPath", HDF5Table = "HighestFwdStiffeners", ItemArrayName = "yieldingFwdFrame", ItemType = "ConnectionStrengthData", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1
        })
        .Execute(null, LinkActivity2_context);
        yieldingFwdFrame = (ListConnectionStrengthData)LinkActivity2_context["yieldingFwdFrame"];
        // Sea-impact rows come from the two Impact tables and are read as
        // ConnectionStrengthDataImpact.
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity5_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity5_context["HDF5Path"] = HDF5Path;
        LinkActivity5_context["connectionStrengthPath"] = connectionStrengthPath;
        LinkActivity5_context["seaImpactAftFrame"] = seaImpactAftFrame;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {HDF5Group = "connectionStrengthPath", HDF5Table = "HighestAftStiffenersImpact", ItemArrayName = "seaImpactAftFrame", ItemType = "ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1
        })
        .Execute(null, LinkActivity5_context);
        seaImpactAftFrame = (ListConnectionStrengthDataImpact)LinkActivity5_context["seaImpactAftFrame"];
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity6_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity6_context["HDF5Path"] = HDF5Path;
        LinkActivity6_context["connectionStrengthPath"] = connectionStrengthPath;
        LinkActivity6_context["seaImpactFwdFrame"] = seaImpactFwdFrame;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {HDF5Group = "connectionStrengthPath", HDF5Table = "HighestFwdStiffenersImpact", ItemArrayName = "seaImpactFwdFrame", ItemType = "ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1
        })
        .Execute(null, LinkActivity6_context);
        seaImpactFwdFrame = (ListConnectionStrengthDataImpact)LinkActivity6_context["seaImpactFwdFrame"];
        // Welding rows come from tables with the same names as the yielding ones, but in the
        // weldingPath group and typed WeldingStiffenerResults.
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity7_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity7_context["HDF5Path"] = HDF5Path;
        LinkActivity7_context["weldingPath"] = weldingPath;
        LinkActivity7_context["weldingAftFrame"] = weldingAftFrame;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {HDF5Group = "weldingPath", HDF5Table = "HighestAftStiffeners", ItemArrayName = "weldingAftFrame", ItemType = "WeldingStiffenerResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1
        })
        .Execute(null, LinkActivity7_context);
        weldingAftFrame = (ListWeldingStiffenerResults)LinkActivity7_context["weldingAftFrame"];
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity8_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity8_context["HDF5Path"] = HDF5Path;
        LinkActivity8_context["weldingPath"] = weldingPath;
        LinkActivity8_context["weldingFwdFrame"] = weldingFwdFrame;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5
        {HDF5Group = "weldingPath", HDF5Table = "HighestFwdStiffeners", ItemArrayName = "weldingFwdFrame", ItemType = "WeldingStiffenerResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1
        })
        .Execute(null, LinkActivity8_context);
        weldingFwdFrame = (ListWeldingStiffenerResults)LinkActivity8_context["weldingFwdFrame"];
        // The container is filled only after all six reads. The collectors below query it but
        // never change it.
        Add_results_to_container7e4555de_f237_4b23_b229_c381258f89c2(ref resultsContainer, ref yieldingAftFrame, ref yieldingFwdFrame, ref seaImpactAftFrame, ref seaImpactFwdFrame, ref weldingAftFrame, ref weldingFwdFrame, Service);
        Initialize_position_summary_listaa816434_7dd5_4412_8ce9_38807508b00a(ref PosConnStrengthSummary, Service);
        MStiffener theStiffener = null; /* (MStiffener)*/
        ConnectionStrengthData connStrengthResultAft = null; /* (ConnectionStrengthData)*/
        ScantlingConnectionStrengthSummary ScantConnStrength = null; /* (ScantlingConnectionStrengthSummary)*/
        // These running maxima are declared outside both loops and passed by ref into every step,
        // so each step sees the values the previous one left.
        double worstCase = 0;
        double worstCaseScant = 0;
        double worstCaseScant_YieldAft = 0;
        double worstCaseScant_YieldFwd = 0;
        double worstCaseScant_SeaAft = 0;
        double worstCaseScant_SeaFwd = 0;
        double worstCaseScant_WeldAft = 0;
        double worstCaseScant_WeldFwd = 0;
        bool stiffenerHasResults = false;
        // The stiffener count is read once, before the first iteration.
        for(thePanel_Stiffeners_i = 0, thePanel_Stiffeners_count = thePanel.Stiffeners.Count; thePanel_Stiffeners_i < thePanel_Stiffeners_count; ++thePanel_Stiffeners_i)
        {
            theStiffener = null;

            theStiffener = thePanel.Stiffeners[thePanel_Stiffeners_i];
            ScantConnStrength = null;

            // These zero resets are followed at once by Initialize_scantling_summary, which sets
            // the real starting values of -1 and creates a new summary object.
            worstCaseScant = 0;

            worstCaseScant_YieldAft = 0;

            worstCaseScant_YieldFwd = 0;

            worstCaseScant_SeaAft = 0;

            worstCaseScant_SeaFwd = 0;

            worstCaseScant_WeldAft = 0;

            worstCaseScant_WeldFwd = 0;

            stiffenerHasResults = false;

            Initialize_scantling_summary780e2b91_2ad2_4d7d_9913_0e67eb536e4b(ref thePanel, ref worstCaseScant_SeaAft, ref worstCaseScant_YieldFwd, ref worstCaseScant_YieldAft, ref worstCaseScant, ref ScantConnStrength, ref theStiffener, ref worstCaseScant_SeaFwd, ref worstCaseScant_WeldAft, ref worstCaseScant_WeldFwd, ref stiffenerHasResults, Service);
            int xPositionsList_count = 0;
            int xPositionsList_i = 0;
            double xPosition = 0;
            // Within each x position the steps run in a fixed order: initialize, the six
            // collectors, fold into the stiffener summary, then add the position row.
            // Update_scantling_summary needs the final worstCase, so it must come after all
            // collectors.
            for(xPositionsList_i = 0, xPositionsList_count = xPositionsList.Count; xPositionsList_i < xPositionsList_count; ++xPositionsList_i)
            {
                xPosition = 0;

                xPosition = xPositionsList[xPositionsList_i];
                // Per-position state is declared inside the loop, so each position starts from
                // false, null and an empty frame number before Initialize_position_summary fills
                // it.
                bool posConnStrengthHasResults = false;
                PositionConnectionStrengthSummary PosConnStrength = null; /* (PositionConnectionStrengthSummary)*/
                string frameNo = "";
                Initialize_position_summary6204d9f9_bceb_4784_9002_cadb9e3f4f35(ref thePanel, ref theShip, ref theStiffener, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, Service);
                List<ConnectionStrengthData> connectionStrengthResultAftList = null; /* (List<ConnectionStrengthData>)*/
                // nResults and iResult are shared scratch values. Each collector sets them before
                // use, so values left by an earlier collector do not matter.
                int nResults = 0;
                int iResult = 0;
                double sigma_wPercent = 0;
                double sigma_wcPercent = 0;
                double tauPercent = 0;
                Get_yielding_aft_frame_results(ref resultsContainer, ref worstCaseScant_YieldAft, ref ScantConnStrength, ref theStiffener, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, ref connectionStrengthResultAftList, ref nResults, ref iResult, ref connStrengthResultAft, ref sigma_wPercent, ref sigma_wcPercent, ref tauPercent, Service);
                List<ConnectionStrengthData> connectionStrengthResultFwdList = null; /* (List<ConnectionStrengthData>)*/
                ConnectionStrengthData connStrengthResultFwd = null; /* (ConnectionStrengthData)*/
                double sigma_wPrecent = 0;
                double sigma_wcPrecent = 0;
                double tauPrecent = 0;
                Get_yielding_fwd_frame_results(ref resultsContainer, ref worstCaseScant_YieldFwd, ref ScantConnStrength, ref theStiffener, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, ref nResults, ref iResult, ref sigma_wPercent, ref sigma_wcPercent, ref tauPercent, ref connectionStrengthResultFwdList, ref connStrengthResultFwd, ref sigma_wPrecent, ref sigma_wcPrecent, ref tauPrecent, Service);
                List<ConnectionStrengthDataImpact> connectionStrengthResultImpactAftList = null; /* (List<ConnectionStrengthDataImpact>)*/
                ConnectionStrengthDataImpact connStrengthResultAftImpact = null; /* (ConnectionStrengthDataImpact)*/
                double wPercent = 0;
                Get_sea_impact_aft_results(ref resultsContainer, ref worstCaseScant_SeaAft, ref ScantConnStrength, ref theStiffener, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, ref nResults, ref iResult, ref connectionStrengthResultImpactAftList, ref connStrengthResultAftImpact, ref wPercent, Service);
                List<ConnectionStrengthDataImpact> connectionStrengthResultImpactFwdList = null; /* (List<ConnectionStrengthDataImpact>)*/
                ConnectionStrengthDataImpact connStrengthResultFwdImpact = null; /* (ConnectionStrengthDataImpact)*/
                // wPercent is shared by both impact steps. Each step resets it to 0 per row before
                // computing.
                Get_sea_impact_fwd_results(ref resultsContainer, ref ScantConnStrength, ref theStiffener, ref worstCaseScant_SeaFwd, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, ref nResults, ref iResult, ref connStrengthResultFwd, ref wPercent, ref connectionStrengthResultImpactFwdList, ref connStrengthResultFwdImpact, Service);
                List<WeldingStiffenerResults> weldingResultsAftList = null; /* (List<WeldingStiffenerResults>)*/
                WeldingStiffenerResults weldingResultAft = null; /* (WeldingStiffenerResults)*/
                double percentLlegWebStiffAft = 0;
                double percentLlegBrktAft = 0;
                double percentLlegDirectAft = 0;
                double percentLlegLugAft = 0;
                Get_welding_aft_results(ref resultsContainer, ref ScantConnStrength, ref theStiffener, ref worstCaseScant_WeldAft, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, ref nResults, ref iResult, ref weldingResultsAftList, ref weldingResultAft, ref percentLlegWebStiffAft, ref percentLlegBrktAft, ref percentLlegDirectAft, ref percentLlegLugAft, Service);
                List<WeldingStiffenerResults> weldingResultsFwdList = null; /* (List<WeldingStiffenerResults>)*/
                WeldingStiffenerResults weldingResultFwd = null; /* (WeldingStiffenerResults)*/
                double percentLlegWebStiffFwd = 0;
                double percentLlegBrktFwd = 0;
                double percentLlegDirectFwd = 0;
                double percentLlegLugFwd = 0;
                Get_welding_fwd_results(ref resultsContainer, ref ScantConnStrength, ref theStiffener, ref worstCaseScant_WeldFwd, ref xPosition, ref posConnStrengthHasResults, ref PosConnStrength, ref worstCase, ref frameNo, ref nResults, ref iResult, ref weldingResultsFwdList, ref weldingResultFwd, ref percentLlegWebStiffFwd, ref percentLlegBrktFwd, ref percentLlegDirectFwd, ref percentLlegLugFwd, Service);
                // At this point worstCase holds this position's maximum across all six categories,
                // and worstCaseScant holds the largest value from earlier positions of the same
                // stiffener.
                Update_scantling_summary9fa86259_10c4_4260_8c0e_c1b64ad5934b(ref worstCaseScant, ref ScantConnStrength, ref PosConnStrength, ref worstCase, Service);
                Add_result_to_position_summary6dcf7a40_e6b8_414d_9344_78dce0b23de6(ref PosConnStrengthSummary, ref stiffenerHasResults, ref posConnStrengthHasResults, ref PosConnStrength, Service);
            }
            // Runs once per stiffener, after every position has had the chance to set
            // stiffenerHasResults.
            Add_scantling_summary40e602b8_e02d_40e9_ae0e_0984d4ca78cd(ref ScantConnectionStrengthSum, ref ScantConnStrength, ref stiffenerHasResults, Service);
        }
        // Writes the position summaries for all stiffeners of the panel in one call. As with the
        // reads, the group path is passed in the context under the name given as HDF5Group.
        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LinkActivity3_context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
        LinkActivity3_context["HDF5Path"] = HDF5Path;
        LinkActivity3_context["panelSummaryPath"] = panelSummaryPath;
        LinkActivity3_context["PosConnStrengthSummary"] = PosConnStrengthSummary;
        ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
        {HDF5Group = "panelSummaryPath", HDF5Table = "ConnectionStrengthSummary", ItemArrayName = "PosConnStrengthSummary", ItemType = "PositionConnectionStrengthSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Write
        })
        .Execute(null, LinkActivity3_context);

        return true;
    }

}
}
