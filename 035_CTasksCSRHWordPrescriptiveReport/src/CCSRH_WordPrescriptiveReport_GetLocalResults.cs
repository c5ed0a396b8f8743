/*
 * Gathers rule-check results for selected frames of a ship into grouped tables and plot lists for
 * a prescriptive Word report. The single static entry point first replaces every output table and
 * plot list with a new empty one, then walks `frames`, keeping only frames listed in `posPresc` or
 * `posFat`. For each kept frame it adds a frame-level group to each of twelve result tables,
 * collects rule-calculation messages and plot files, and then visits every panel of the frame's
 * cross-section. For each panel, helper `RunLinkCompiled` methods fill result lists through `ref`
 * parameters, and every non-null list is nested under a panel group inside its frame group. The
 * prescriptive helpers run only for frames in `posPresc`; the stiffener helper runs for every kept
 * frame and gets both flags.
 */
using System;
using Scripting;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Report.CommonTasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;

using RuleInterfaces.CSRH;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    /// <summary>
    /// Task class with one static entry point; `GlobalService`, used as the default rule service,
    /// is not declared here, so it comes from `TaskDiagramBase` or one of its ancestors.
    /// </summary>
    public class CCSRH_WordPrescriptiveReport_GetLocalResults : TaskDiagramBase
    {
        /// <summary>
        /// All outputs travel through `ref` parameters, and the caller's table and plot-list
        /// objects are replaced, not appended to. After the call, `reportPanel` and `crossSection`
        /// hold the last panel and cross-section visited, or null for a frame without a
        /// cross-section. `frames`, `posPresc` and `posFat` must be non-null, because `Count` and
        /// `Array.Exists` are used on them.
        /// </summary>
        public static bool RunLinkCompiled(ref ListString frames, ref Ship ship, ref MPanel reportPanel, ref MCrossSection crossSection, ref GroupTable GrTabPlateResults, ref GroupTable GrTabStiffenerResults, ref GroupTable GrTabTRVStiffResults, ref GroupTable GrTabMainFrameResults, ref GroupTable GrTabMFBracketResults, ref GroupTable GrTabBadStiffenerResults, ref GroupTable GrTabBadPlateResults, ref string HDF5Path, ref string[] posPresc, ref string[] posFat, ref GroupTable GrTabCorrBhdResults, ref GroupTable GrTabBadCorrBhdResults, ref GroupTable GrTabCorrBhdTankerResults, ref GroupTable GrTabBadCorrBhdTankerResults, ref GroupTable GrTabConnectionResults, ref WordReportContentLeaf[] ResultStatusPlotElementList, ref ListPlotFile PlateSummaryPlots, ref ListPlotFile StiffenerSummaryPlots, ref ListPlotFile Connection2PSMSummaryPlots, ref ListPlotFile TrvStiffenerSummaryPlots, ref ListPlotFile MainFrameSummaryPlots, ref GroupTable GrTabRuleCalculationMessages, IRuleService Service = null)
        {
            // A caller-supplied service wins; otherwise the inherited `GlobalService` is used, and
            // this same instance goes to every helper call below.
            Service = Service ?? GlobalService;
            // Local
            string PlateGroupName;
            // These hold path prefixes of the form `Category/CrossSectionName/PanelScriptId/`,
            // rebuilt for each panel and passed to the helpers together with `HDF5Path`.
            string MinThicknessGroupName;
            string SlendernessGroupName;
            string BucklingGroupName;
            string FatigueGroupName;
            string CorrBhdGroupName;
            string FlexGroupName;
            string SummaryGroupName;
            string ConnStrGroupName;
            string FabrGroupName;
            double xPosframe;
            bool bFrameWanted;

            // Per-frame flags: `bPresc` gates the prescriptive helpers, and both flags are
            // forwarded to the stiffener helper.
            bool bPresc;
            bool bFat;
            // Per-panel result lists, assigned by the helpers through `ref`; a list still null
            // after the helpers means there is nothing to add to that table for the panel.
            ListReportResultStiffener RuleResultsStiffElement;
            ListReportResultPlate RuleResultsPlateElement;
            ListReportResultCorrBhd RuleResultsCorrBhdElement;
            ListReportResultCorrBhdTanker RuleResultsCorrBhdTankerElement;
            ListReportResultStiffener RuleResultsBadStiffElement;
            ListReportResultPlate RuleResultsBadPlateElement;
            ListReportResultCorrBhd RuleResultsBadCorrBhdElement;
            ListReportResultCorrBhdTanker RuleResultsBadCorrBhdTankerElement;
            ListReportResultStiffener RuleResultsTRVStiffElement;
            ListReportResultStiffener RuleResultsMainFrameElement;
            ListMainFrameBracketYieldingResults RuleResultsMFBracketElement;
            ListReportConnectionResults RuleResultsConnectionElement;

            string FrameGroupName;
            string PanelGroupName;

            // Frame-level entries, one per result table and recreated for each kept frame; panel
            // entries are added beneath them.
            GroupEntry GrEntryStiffenerResults;
            GroupEntry GrEntryplateResults;
            GroupEntry GrEntryCorrBhdResults;
            GroupEntry GrEntryCorrBhdTankerResults;
            GroupEntry GrEntryBadStiffenerResults;
            GroupEntry GrEntryBadplateResults;
            GroupEntry GrEntryBadCorrBhdResults;
            GroupEntry GrEntryBadCorrBhdTankerResults;
            GroupEntry GrEntryTRVStiffResults;
            GroupEntry GrEntryMainFrameResults;
            GroupEntry GrEntryMFBracketResults;
            GroupEntry GrEntryConnectionResults;

            // Fresh tables on every call, so results from an earlier run never mix with this one.
            GrTabStiffenerResults = new GroupTable();
            GrTabPlateResults = new GroupTable();
            GrTabCorrBhdResults = new GroupTable();
            GrTabCorrBhdTankerResults = new GroupTable();
            GrTabBadStiffenerResults = new GroupTable();
            GrTabBadPlateResults = new GroupTable();
            GrTabBadCorrBhdResults = new GroupTable();
            GrTabBadCorrBhdTankerResults = new GroupTable();
            GrTabTRVStiffResults = new GroupTable();
            GrTabMainFrameResults = new GroupTable();
            GrTabMFBracketResults = new GroupTable();
            GrTabConnectionResults = new GroupTable();
            // Filled only by the rule-calculation-messages helper, once for each kept frame that
            // has a cross-section.
            GrTabRuleCalculationMessages = new GroupTable();

            // Filled by `GetPlotFiles` for every kept frame, including frames whose cross-section
            // is missing.
            PlateSummaryPlots = new ListPlotFile();
            StiffenerSummaryPlots = new ListPlotFile();
            Connection2PSMSummaryPlots = new ListPlotFile();
            TrvStiffenerSummaryPlots = new ListPlotFile();
            MainFrameSummaryPlots = new ListPlotFile();

            // Frames are matched by their string form, so `xPos` serves as frame number, lookup
            // key for the cross-section and text in group names.
            for (int iFrame = 0; iFrame < frames.Count; iFrame++)
            {
                string xPos = frames[iFrame];
                bFrameWanted = false;
                bPresc = false;
                bFat = false;
                // Matching is exact string equality, so "12" and "12.0" are different frames.
                // Example: `posPresc` {"10","20"} and `posFat` {"20"} give frame "20" both flags,
                // frame "10" only `bPresc`, and frame "15" is skipped.
                bPresc = Array.Exists(posPresc, p => p == xPos);
                bFat = Array.Exists(posFat, p => p == xPos);
                // A frame is processed if it is wanted for either prescriptive or fatigue results.
                if (bPresc | bFat)
                {
                    bFrameWanted = true;
                }
                if (bFrameWanted)
                {
                    // Converts the frame number to a longitudinal position, used both in the group
                    // title and as an argument to every helper.
                    xPosframe = new FrameTable(ship).GetPosOfFrameNo(xPos);
                    // Example: frame "45" at position 36000 gives the title "Frame 45   (36000 mm
                    // from A.P.)". The number is formatted with the current culture.
                    FrameGroupName = "Frame " + xPos + "   (" + xPosframe + " mm from A.P.)";
                    // Frame groups are added to all twelve tables before the cross-section lookup,
                    // so a frame without a cross-section still leaves an empty group in each
                    // table.
                    GrEntryStiffenerResults = GrTabStiffenerResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryplateResults = GrTabPlateResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryCorrBhdResults = GrTabCorrBhdResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryCorrBhdTankerResults = GrTabCorrBhdTankerResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryBadStiffenerResults = GrTabBadStiffenerResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryBadplateResults = GrTabBadPlateResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryBadCorrBhdResults = GrTabBadCorrBhdResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryBadCorrBhdTankerResults = GrTabBadCorrBhdTankerResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryTRVStiffResults = GrTabTRVStiffResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryMainFrameResults = GrTabMainFrameResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryMFBracketResults = GrTabMFBracketResults.AddGroupEntry(FrameGroupName, null);
                    GrEntryConnectionResults = GrTabConnectionResults.AddGroupEntry(FrameGroupName, null);

                    // Set only by the stiffener, plate, transverse stiffener, main frame, bracket
                    // and connection lists; the corrugated-bulkhead lists and the "bad" lists do
                    // not count as results for the log message.
                    Boolean bResult = false;

                    // Read result for the cross section
                    crossSection = ship.CrossSections?.GetCrossectionAtPos(xPos);

                    // =======================================
                    // RULE CALCULATION MESSAGES
                    // =======================================
                    if (crossSection != null)
                        CCSRH_WordPrescriptiveReport_GetRuleCalculationMessages.RunLinkCompiled(ref crossSection, ref GrTabRuleCalculationMessages, ref FrameGroupName, ref HDF5Path, ref xPosframe, Service);
                   
                    // Runs before the null check below, so plots are still gathered for a frame
                    // that has no cross-section.
                    GetPlotFiles.RunLinkCompiled(ref ResultStatusPlotElementList, ref xPos, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref Connection2PSMSummaryPlots, ref TrvStiffenerSummaryPlots, ref MainFrameSummaryPlots);
                    // Skipping here also skips the per-frame summary message, because that message
                    // reads `crossSection.Panels.Count`.
                    if (crossSection == null)
                    {
                        Console.WriteLine("At " + xPos + ", no cross section found!");
                        continue;
                    }
                    // Each panel is processed independently; the frame-level entries collect one
                    // child per panel per non-null list.
                    for (int iPanel = 0; iPanel < crossSection.Panels.Count; iPanel++)
                    {                        
                        reportPanel = crossSection.Panels[iPanel];
                        // Example: cross-section name "CS1" and panel ScriptId "P3" give
                        // "Yielding/CS1/P3/"; the nine prefixes below differ only in their leading
                        // category.
                        PlateGroupName = "Yielding/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        MinThicknessGroupName = "MinThickness/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        SlendernessGroupName = "SlendernessRequirements/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        BucklingGroupName = "Buckling/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        FatigueGroupName = "Fatigue/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        CorrBhdGroupName = "CorrugatedBulkheadYielding/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        FlexGroupName = "IceClassRequirements/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        SummaryGroupName = "Summary/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        ConnStrGroupName = "ConnectionStrengthRequirements/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";
                        FabrGroupName = "WeldingRequirements/" + crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/";

                        // Resetting to null for each panel matters: a helper that leaves its list
                        // unassigned would otherwise cause the previous panel's list to be added
                        // again under this panel.
                        RuleResultsStiffElement = null;
                        RuleResultsPlateElement = null;
                        RuleResultsCorrBhdElement = null;
                        RuleResultsCorrBhdTankerElement = null;
                        RuleResultsBadStiffElement = null;
                        RuleResultsBadPlateElement = null;
                        RuleResultsBadCorrBhdElement = null;
                        RuleResultsBadCorrBhdTankerElement = null;
                        RuleResultsTRVStiffElement = null;
                        RuleResultsMainFrameElement = null;
                        object[] tmp;

                        RuleResultsMFBracketElement = null;

                        RuleResultsConnectionElement = null;

                        // Only frames listed in `posPresc` get plate, transverse stiffener, main
                        // frame, bracket, corrugated bulkhead and connection results. The
                        // stiffener helper after this block runs for fatigue-only frames too and
                        // decides from `bPresc` and `bFat` what to read.
                        if (bPresc)
                        {
                            CCSRH_WordPrescriptiveReport_GetPlateResults.RunLinkCompiled(ref reportPanel, ref PlateGroupName, ref MinThicknessGroupName, ref SlendernessGroupName, ref BucklingGroupName, ref RuleResultsPlateElement, ref RuleResultsBadPlateElement, ref xPos, ref xPosframe, ref HDF5Path, ref FlexGroupName, Service);
                            CCSRH_WordPrescriptiveReport_GetTRVStiffenerResults.RunLinkCompiled(ref reportPanel, ref PlateGroupName, ref MinThicknessGroupName, ref SlendernessGroupName, ref BucklingGroupName, ref RuleResultsTRVStiffElement, ref xPos, ref xPosframe, ref HDF5Path, ref FlexGroupName, Service);
                            CCSRH_WordPrescriptiveReport_GetMainFrameResults.RunLinkCompiled(ref reportPanel, ref PlateGroupName, ref MinThicknessGroupName, ref SlendernessGroupName, ref BucklingGroupName, ref RuleResultsMainFrameElement, ref xPos, ref xPosframe, ref HDF5Path, ref FlexGroupName, Service);
                            // The bracket helper gets no panel, only the plate group prefix, so
                            // its lookup depends on the cross-section and panel names inside
                            // `PlateGroupName`.
                            CCSRH_WordPrescriptiveReport_GetMFBracketResults.RunLinkCompiled(ref RuleResultsMFBracketElement, ref PlateGroupName, ref xPosframe, ref HDF5Path, Service);
                            // One call fills four lists: ordinary and "bad" results for both the
                            // corrugated-bulkhead and the corrugated-bulkhead-tanker variants.
                            CCSRH_WordPrescriptiveReport_GetCorrBhdResults.RunLinkCompiled(ref reportPanel, ref CorrBhdGroupName, ref RuleResultsCorrBhdElement, ref RuleResultsBadCorrBhdElement, ref xPosframe, ref HDF5Path, ref xPos, ref RuleResultsCorrBhdTankerElement, ref RuleResultsBadCorrBhdTankerElement, Service);
                            // Connection results are read from the summary, connection-strength
                            // and welding prefixes rather than from the panel object.
                            CCSRH_WordPrescriptiveReport_GetConnectionResults.RunLinkCompiled(ref RuleResultsConnectionElement, ref SummaryGroupName, ref ConnStrGroupName, ref FabrGroupName, ref xPosframe, ref HDF5Path, Service);
                        }

                        // Get all Stiffener Results
                        CCSRH_WordPrescriptiveReport_GetStiffenerResults.RunLinkCompiled(ref reportPanel, ref PlateGroupName, ref MinThicknessGroupName, ref SlendernessGroupName, ref BucklingGroupName, ref FatigueGroupName, ref RuleResultsStiffElement, ref RuleResultsBadStiffElement, ref xPos, ref xPosframe, ref HDF5Path, ref bPresc, ref bFat, ref FlexGroupName, Service);

                        // Shared title for this panel's entry in every table. Example: a panel
                        // named "Deck" at frame "45" gives "Deck at 45".
                        PanelGroupName = reportPanel.Name + " at " + xPos;

                        // Each non-null list is copied to an `object[]` and added as a child of
                        // the matching frame entry; `tmp` is reused for every table.
                        if (RuleResultsStiffElement != null)
                        {
                            tmp = RuleResultsStiffElement.ToArray();
                            GrEntryStiffenerResults.AddGroupEntry(PanelGroupName, tmp);
                            bResult = true;
                        }
                        if (RuleResultsPlateElement != null)
                        {
                            tmp = RuleResultsPlateElement.ToArray();
                            GrEntryplateResults.AddGroupEntry(PanelGroupName, tmp);
                            bResult = true;
                        }
                        // Corrugated-bulkhead results are added but leave `bResult` unchanged.
                        if (RuleResultsCorrBhdElement != null)
                        {
                            tmp = RuleResultsCorrBhdElement.ToArray();
                            GrEntryCorrBhdResults.AddGroupEntry(PanelGroupName, tmp);
                        }
                        if (RuleResultsCorrBhdTankerElement != null)
                        {
                            tmp = RuleResultsCorrBhdTankerElement.ToArray();
                            GrEntryCorrBhdTankerResults.AddGroupEntry(PanelGroupName, tmp);
                        }
                        // The "bad" lists are added to their own tables and also leave `bResult`
                        // unchanged.
                        if (RuleResultsBadStiffElement != null)
                        {
                            tmp = RuleResultsBadStiffElement.ToArray();
                            GrEntryBadStiffenerResults.AddGroupEntry(PanelGroupName, tmp);
                        }
                        if (RuleResultsBadPlateElement != null)
                        {
                            tmp = RuleResultsBadPlateElement.ToArray();
                            GrEntryBadplateResults.AddGroupEntry(PanelGroupName, tmp);
                        }
                        if (RuleResultsBadCorrBhdElement != null)
                        {
                            tmp = RuleResultsBadCorrBhdElement.ToArray();
                            GrEntryBadCorrBhdResults.AddGroupEntry(PanelGroupName, tmp);
                        }
                        if (RuleResultsBadCorrBhdTankerElement != null)
                        {
                            tmp = RuleResultsBadCorrBhdTankerElement.ToArray();
                            GrEntryBadCorrBhdTankerResults.AddGroupEntry(PanelGroupName, tmp);
                        }
                        if (RuleResultsTRVStiffElement != null)
                        {
                            tmp = RuleResultsTRVStiffElement.ToArray();
                            GrEntryTRVStiffResults.AddGroupEntry(PanelGroupName, tmp);
                            bResult = true;
                        }
                        if (RuleResultsMainFrameElement != null)
                        {
                            tmp = RuleResultsMainFrameElement.ToArray();
                            GrEntryMainFrameResults.AddGroupEntry(PanelGroupName, tmp);
                            bResult = true;
                        }
                        // Bracket results, like the other prescriptive-only lists, can be non-null
                        // only when `bPresc` was true for this frame.
                        if (RuleResultsMFBracketElement != null)
                        {
                            tmp = RuleResultsMFBracketElement.ToArray();
                            GrEntryMFBracketResults.AddGroupEntry(PanelGroupName, tmp);
                            bResult = true;
                        }
                        if (RuleResultsConnectionElement != null)
                        {
                            tmp = RuleResultsConnectionElement.ToArray();
                            GrEntryConnectionResults.AddGroupEntry(PanelGroupName, tmp);
                            bResult = true;
                        }
                    }
                    // Logs one line per frame with a cross-section. The panel count is reported
                    // even when only some panels had results.
                    if (bResult)
                    {
                        Console.WriteLine("At " + xPos + ", results for " + crossSection.Panels.Count + " panels on " + crossSection.ScriptId + " read.");
                    }
                    else
                    {
                        Console.WriteLine("At " + xPos + ", No results on " + crossSection.Panels.Count + " panels on " + crossSection.ScriptId + " found!");
                    }
                }
            }
            // Always returns true; missing cross-sections and empty results are reported only on
            // the console.
            return true;
        } //RunLink
    }// class

}// CTasks_CSRH_WordPrescriptiveReport
