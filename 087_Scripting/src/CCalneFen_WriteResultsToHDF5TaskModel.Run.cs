/*
 * Writes the prescriptive strength results of one cross section into an HDF5 file, one panel at a
 * time, from a single static entry point. Shear-flow results are written first. The panels are
 * then walked. Each panel runs three phases in turn: plates with their EPPs, longitudinal
 * stiffeners, and transverse stiffeners with their spans. Each phase passes shared result lists by
 * ref to helpers, then flushes them with a batch of table appends keyed by XPositionInmm. Flags
 * switch on extended tables, S11A container tables and a text dump. Executed rules, intermediate
 * plate buckling rows and pressure data are written after the loop, and Clear_pr_objects runs
 * last.
 */
using System;
using System.Collections.Generic;

using GALDALOR.ShipRules.Common;

namespace Scripting
{
	public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase
	{
        /// <summary>
        /// Runs the whole export for crossSection and returns true once every step has finished.
        /// There is no other return path and no try/catch, so an exception from any helper or
        /// writer ends the run, and writes already performed stay done. Every parameter is ref so
        /// it can be handed on by ref; this method never assigns them itself, though callees may.
        /// XPositionInmm goes into each writer context as the row key value. The string XPos only
        /// goes to result helpers and the text-path builder, never into a writer context.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool writeToTextFiles, IRuleService Service = null)
        {
            // A caller may leave Service null. In that case the static
            // TaskDiagramBase.GlobalService is used, so callers that already share the global
            // service need not pass it. A non-null argument is used as given, and the global one
            // is not read at all in that case.
            IRuleService service100;
            service100 = Service;
            if (Service == null)
            {
                service100 = TaskDiagramBase.GlobalService;
            }
            // Writing the choice back into the parameter matters. Every helper below is called
            // with Service, not service100, so without this assignment a null argument would reach
            // all of them unchanged instead of the global fallback.
            Service = service100;
            // The prPanel lookup sets this once per panel. The plate, stiffener and transverse
            // loops then read its collections directly, so the lookup must leave it non-null or
            // the run stops with a NullReferenceException. It is declared outside the panel loop
            // and never set back to null here. When the next panel's lookup receives it by ref, it
            // still holds the previous panel's object.
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel pr_PLATE_PANEL = null;
            // Group paths inside the HDF5 file, one per result family. They start empty and are
            // handed by ref to Initialize_paths at the top of every panel, so each panel's batch
            // of writes uses the paths computed for that panel. Writers never read these variables
            // directly. The strings are copied into each context under keys such as
            // yieldingGroupPath, and the writer finds them through that key name.
            string strBucklingGroupPath = "";
            string strSlendernessGroupPath = "";
            string strYieldingGroupPath = "";
            string strCorrosionGroupPath = "";
            string strMinThicknessGroupPath = "";
            string strEffectiveThicknessGroupPath = "";
            string strIceClassGroupPath = "";
            string strWeldingGroupPath = "";
            string strPanelsConnectionStrengthGroupPath = "";
            // Method-level result lists shared by every panel. They start null and are handed by
            // ref to the large Initialize call before the loop. Subsets of them then go to the
            // three per-panel Initialize_Result_Arrays calls, to the helpers, and to
            // Clear_Result_Lists at each panel's end. Because one variable serves all panels, what
            // a list holds at write time depends on the ref calls it went through since that
            // table's previous write.
            RuleInterfaces.MELVENIX_RV5.ListPlateBucklingResults list_PlateBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary list_PlateBuckling_Summary = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults list_StiffenerBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults list_TrvStiffenerBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults list_StiffenerSpanBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults list_MainFrameBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults list_StiffenerIntermediateBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults list_TrvStiffenerIntermediateBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults list_StiffenerSpanIntermediateBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults list_MainFrameIntermediateBuckling = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults list_PlateSlenderness = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults list_PlateEPPSlenderness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults list_StiffenerSlenderness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults list_TrvStiffenerSlenderness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults list_StiffenerSpanSlenderness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults list_MainFrameSlenderness = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults list_PlateYielding = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults list_PlateEPPYielding = null;
            // Both corrosion-addition lists reach a table only inside the IsContainerWithS11A
            // branch of the plate phase. The plate list reaches it through PlateCorrosions and the
            // EPP list through PlateEPPCorrosions. For other ships they are still handed to the
            // yielding call and to Add_critical_cases for every plate and EPP, but nothing writes
            // them.
            RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlateEx list_CorrosionAdditionPlate = null;
            RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlateEx list_CorrosionAdditionPlateEPP = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_StiffenerYielding = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_TrvStiffenerYielding = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_StiffenerSpanYielding = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults list_MainFrameYielding = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults list_MainFrameBracketYielding = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateMinThicknessResults list_PlateMinThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateMinThicknessResults list_PlateEPPMinThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults list_StiffenerMinThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults list_TrvStiffenerMinThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults list_StiffenerSpansMinThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults list_MainFramesMinThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateEffectiveThicknessResults list_PlateEffectiveThickness = null;
            RuleInterfaces.MELVENIX_RV5.ListWeldingPlateResults list_WeldingPlate = null;
            RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults list_WeldingEdgeStiffener = null;
            RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults list_WeldingBetweenStiffener = null;
            RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults list_WeldingMainFrame = null;
            RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults list_WeldingTrvStiffener = null;
            // These connection-strength, sigma-W and impact lists are handed to the plate-phase
            // Initialize_Result_Arrays call. They are used only by the longitudinal stiffener
            // connection calls and written after the stiffener loop. So the plate-phase call sets
            // their per-panel starting point even though no plate helper receives them.
            RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData list_ConnectionStrengthStiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData list_ConnectionStrengthFwdStiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData list_ConnectionStrengthAftStiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData list_SigmaWUtilizationForwardStiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData list_SigmaWUtilizationAftStiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact list_ConnectionStrengthStiffenersImpact = null;
            RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact list_ConnectionStrengthFwdStiffenersImpact = null;
            RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact list_ConnectionStrengthAftStiffenersImpact = null;
            RuleInterfaces.MELVENIX_RV5.ListBowImpactPlates list_BowImpactPlateResults = null;
            RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener list_BowImpactStiffenerResults = null;
            RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener list_BowImpactStiffenerSpanResults = null;
            RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener list_BowImpactTrvStiffenerResults = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary list_StiffenerBuckling_Summary = null;
            // A single record handed to the S11A stiffener buckling call for every stiffener of
            // every panel. This method never resets it, so each S11A call starts from whatever the
            // previous S11A stiffener left in it. On ships without the S11A flag it is never
            // passed anywhere and stays null.
            RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults result_K1_K2_K3 = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults list_K1_K2_K3 = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateGrabResults list_PlateGrab = null;
            // A method-level double passed by ref to nearly every plate, EPP, stiffener, span and
            // gas-tank helper. It is set to 0 once and never reset by this method between plates,
            // stiffeners or panels. Any value a helper stores in it is therefore visible to every
            // later helper in the run, including those for later panels.
            double highest_Tmin_PL_CA = 0;
            // The cross-section object is first handed by ref to the Variables call, then to the
            // large Initialize call. After that it goes to the S11A corrosion step, the pressure
            // write and Clear_pr_objects. One instance serves the whole run; no per-panel step
            // replaces it.
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prcs = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults list_highest_Tmin_PL = null;
            // Buckling trackers for the plate loop. pr_highest_Plate and
            // buckling_Summ_buckling_results are method-level, so whatever one plate's calls leave
            // in them is still there when the next plate and the next panel start.
            // pr_highest_buckling_PL is different: each plate declares it afresh, so it starts
            // null per plate.
            RuleInterfaces.MELVENIX_RV5.PlateBucklingResults pr_highest_Plate = null;
            RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary buckling_Summ_buckling_results = null;
            RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary buckling_summary_list = null;
            // One record shared by longitudinal stiffener yielding, span yielding and transverse
            // stiffener yielding. This method never resets it, so within a panel the call order
            // decides which value each call starts with. That order is stiffeners first, then each
            // span, then the transverse stiffener that owns the spans.
            RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults pr_HighestZreqVal = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_highestZreq_stiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_highestZreq_stiffener_spans = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_highestTwReq_stiffeners = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_highestTwReq_stiffener_spans = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_yc = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults list_tk = null;
            // pr_WSP and stiffener_buckling_summary are shared by longitudinal stiffener buckling,
            // the S11A stiffener call, span buckling and transverse stiffener buckling. Main-frame
            // buckling also receives stiffener_buckling_summary. Both persist across stiffeners
            // and panels, so each call receives what the previous stiffener-type call left.
            RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults pr_WSP = null;
            RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary stiffener_buckling_summary = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary stiffener_buckling_summary_list = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary buckling_summary_stiffener_spans = null;
            // A main-frame record shared by the per-span main-frame yielding call and the
            // whole-stiffener main-frame yielding call. result_WSP plays the same role for the two
            // main-frame buckling calls. Neither record is reset between transverse stiffeners or
            // panels in this method.
            RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults pr_HighestZreq = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults list_highestZreq_MainFrames = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults list_highestTwreq_MainFrames = null;
            RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults list_HighestAshreq_MainFrames = null;
            RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults result_WSP = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary buckling_summary_mainFrames = null;
            // Highest_zRatio and Highest_tRatio are shared by plate buckling, transverse stiffener
            // buckling and main-frame buckling. Highest_tRatio is also passed to
            // Re_set_highest_Plate before each plate's EPPs, which is where it can be rebased per
            // plate. The two span ratios go only to span buckling.
            double Highest_zRatio = 0;
            double Highest_tRatio = 0;
            double Highest_Stiffener_spans_zRatio = 0;
            double Highest_Stiffener_spans_tRatio = 0;
            // Requirement maxima and their CA variants. Highest_Zreq_CA and Highest_Twreq_CA go to
            // longitudinal stiffener yielding, transverse stiffener yielding and main-frame
            // yielding alike. Highest_zReq and Highest_tw_req go to the last two, and the _span
            // variants go only to span yielding. The Ash values go only to main-frame yielding.
            // None is reset by this method, so a maximum can carry from one panel into the next.
            double Highest_zReq = 0;
            double Highest_zReq_span = 0;
            double Highest_tw_req = 0;
            double Highest_tw_req_span = 0;
            double Highest_Zreq_CA = 0;
            double Highest_Zreq_CA_span = 0;
            double Highest_Twreq_CA = 0;
            double Highest_Twreq_CA_span = 0;
            double Highest_Ash_req = 0;
            double Highest_Ash_req_CA = 0;
            // Instance counters and the normal stress type are method-level ints passed through
            // most plate, stiffener and span helpers. They start at 0 once for the whole cross
            // section. Any numbering they carry therefore continues across plates, stiffeners and
            // panels unless a helper changes them.
            int l_PL_instance = 0;
            int l_st_instance = 0;
            int l_span_instance = 0;
            int norm_Stress_Type = 0;
            // Main-frame result numbers. Highest_MainFrame_Ash_number and
            // Highest_MainFrame_tw_number go to the longitudinal stiffener welding call and both
            // connection calls. Highest_MainFrame_zReq_number goes only to main-frame yielding.
            int Highest_MainFrame_zReq_number = 0;
            int Highest_MainFrame_Ash_number = 0;
            int Highest_MainFrame_tw_number = 0;
            // Per-stiffener result records from the welding and connection calls. They are kept at
            // method level, so a record survives from one stiffener to the next and from panel to
            // panel. Forward and aft sigma-W records are separate variables, and the impact
            // utilisation record is separate from the plain connection one.
            RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults pr_HighestUtilizations = null;
            RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData cs_data_utilizations = null;
            RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData sigmaW_data_util_fwd = null;
            RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData sigmaW_data_util_aft = null;
            RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact cs_data_impact_utilizations = null;
            // This list is set up once before the panel loop. It is not passed to
            // Clear_Result_Lists or to any per-panel Initialize call, and it is written once after
            // the loop. Rows from every plate of every panel therefore meet in a single table
            // write. For example, 3 panels of 4 plates give 12 calls to the intermediate helper,
            // all feeding that one write.
            RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult list_plateBucklingIntermediate = null;

            // TMP_27501 : Extract yield, buckling and slenderness results to HDF5 for the currently chosen cross section for PRV3.4.2  
            Call_CCalneFen_WriteShearFlowResults2HDF5_190001(ref crossSection, ref XPositionInmm, ref HDF5Path, ref theShip, Service);
            // Runs before the large Initialize call, which also receives prcs by ref. That call,
            // and the S11A corrosion step, the pressure write and Clear_pr_objects, all see
            // whatever this call stores in it.
            Variables0026e982_1e79_4f03_8eab_5f3a1939413d(ref prcs, Service);
            // Hands every method-level list and tracker to one call before the first panel. The
            // per-panel Initialize_Result_Arrays calls later receive only subsets of these
            // variables. A list passed here but in no per-panel call therefore changes between
            // panels only through its helpers and Clear_Result_Lists.
            Initializee5cff141_082b_4776_b3aa_2d5d76defb0f(ref crossSection, ref list_PlateBuckling, ref list_PlateBuckling_Summary, ref list_StiffenerBuckling, ref list_TrvStiffenerBuckling, ref list_StiffenerSpanBuckling, ref list_MainFrameBuckling, ref list_StiffenerIntermediateBuckling, ref list_TrvStiffenerIntermediateBuckling, ref list_StiffenerSpanIntermediateBuckling, ref list_MainFrameIntermediateBuckling, ref list_PlateSlenderness, ref list_PlateEPPSlenderness, ref list_StiffenerSlenderness, ref list_TrvStiffenerSlenderness, ref list_StiffenerSpanSlenderness, ref list_MainFrameSlenderness, ref list_PlateYielding, ref list_PlateEPPYielding, ref list_CorrosionAdditionPlate, ref list_CorrosionAdditionPlateEPP, ref list_StiffenerYielding, ref list_TrvStiffenerYielding, ref list_StiffenerSpanYielding, ref list_MainFrameYielding, ref list_MainFrameBracketYielding, ref list_PlateMinThickness, ref list_PlateEPPMinThickness, ref list_StiffenerMinThickness, ref list_TrvStiffenerMinThickness, ref list_StiffenerSpansMinThickness, ref list_MainFramesMinThickness, ref list_PlateEffectiveThickness, ref list_WeldingPlate, ref list_WeldingEdgeStiffener, ref list_WeldingMainFrame, ref list_WeldingBetweenStiffener, ref list_WeldingTrvStiffener, ref list_ConnectionStrengthStiffeners, ref list_ConnectionStrengthAftStiffeners, ref list_ConnectionStrengthFwdStiffeners, ref list_SigmaWUtilizationForwardStiffeners, ref list_SigmaWUtilizationAftStiffeners, ref list_ConnectionStrengthStiffenersImpact, ref list_ConnectionStrengthAftStiffenersImpact, ref list_ConnectionStrengthFwdStiffenersImpact, ref list_BowImpactPlateResults, ref list_BowImpactStiffenerResults, ref list_BowImpactTrvStiffenerResults, ref list_BowImpactStiffenerSpanResults, ref list_StiffenerBuckling_Summary, ref list_K1_K2_K3, ref list_PlateGrab, ref prcs, ref list_highest_Tmin_PL, ref buckling_summary_list, ref list_highestZreq_stiffeners, ref list_highestZreq_stiffener_spans, ref list_yc, ref list_highestTwReq_stiffeners, ref list_highestTwReq_stiffener_spans, ref list_tk, ref stiffener_buckling_summary_list, ref buckling_summary_stiffener_spans, ref list_highestZreq_MainFrames, ref list_highestTwreq_MainFrames, ref list_HighestAshreq_MainFrames, ref buckling_summary_mainFrames, Service);
            // The intermediate plate buckling list gets its own set-up call because it lives for
            // the whole run and is written only after the panel loop. The large Initialize call
            // does not receive it.
            Initialize_intermediate_plate_buckling_results_list(ref list_plateBucklingIntermediate, Service);

            // The panel count is read once in the loop initialiser, so panels added during the run
            // are not visited. With zero panels the body never runs. Only the shear-flow write,
            // the executed rules, the extended intermediate table and the optional pressure data
            // can then reach the file, and Clear_pr_objects still runs.
            for (int PANEL_INDEX_NEO = 0, panelCount = crossSection.Panels.Count; PANEL_INDEX_NEO < panelCount; PANEL_INDEX_NEO++)
            {
                GALDALOR.Nauticus.Hull.CrossSection.MPanel panel_theNeo = null;
                // Within a panel the order is fixed: plate phase, stiffener phase, transverse
                // phase. Each phase starts with an Initialize_Result_Arrays call and ends with its
                // own batch of appends. Later phases reuse some list variables from earlier ones,
                // so moving a batch of writes past the next phase's Initialize call would change
                // what that batch writes.
                panel_theNeo = crossSection.Panels[PANEL_INDEX_NEO];

                // Plate-level lists for membrane tank, gas tank, berthing, ice, polar and sea
                // impact are declared inside the loop, so each panel starts them at null. They get
                // content only through the plate-phase Initialize_Result_Arrays call and the
                // helpers. They go out of scope at the end of the iteration, so they never carry
                // rows into the next panel.
                RuleInterfaces.MELVENIX_RV5.ListPlateSupportingMembraneTankResult list_plateSupportingMembraneTank = null;
                RuleInterfaces.MELVENIX_RV5.ListPlateOfIndependentGasTankResult list_plateOfIndependentGasTank = null;
                RuleInterfaces.MELVENIX_RV5.ListPlateBerthingImpactResult list_plateBerthingImpactResultV2 = null;
                RuleInterfaces.MELVENIX_RV5.ListIceClassPlateData list_iceClassPlateData = null;
                RuleInterfaces.MELVENIX_RV5.ListPolarClassPlateResult list_polarClassPlateResult = null;
                RuleInterfaces.MELVENIX_RV5.ListPlateSeaImpactResult list_plateSeaImpactResult = null;

                // Longitudinal stiffener counterparts of the lists above, reached through the
                // stiffener-phase Initialize call. list_iceClassFrameRequirement and
                // list_polarClassFrameRequirement are also handed to the transverse-phase
                // Initialize call and to the transverse ice helper. Each is written once after the
                // stiffener loop and again after the transverse loop, under different table names.
                RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult list_stiffenerSupportingMembraneTank = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult list_stiffenerOfIndependentGasTank = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerBerthingImpactResult list_stiffenerBerthingImpactResultV2 = null;
                RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult list_iceClassFrameRequirement = null;
                RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult list_polarClassFrameRequirement = null;
                RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult list_polarClassBottomFrameRequirement = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult list_stiffenerSeaImpactResultV2 = null;

                // Span and transverse-stiffener variants. They are reached only through the
                // transverse-phase Initialize call and the span and transverse helpers, and
                // written in the transverse batch. Like the plate and stiffener lists above, they
                // restart at null for each panel.
                RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult list_stiffenerSpanSupportingMembraneTank = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult list_trvStiffenerSupportingMembraneTank = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult list_stiffenerSpanOfIndependentGasTank = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult list_trvStiffenerOfIndependentGasTank = null;
                RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult list_iceClassFrameRequirementSpan = null;
                RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult list_iceClassTrvFrameRequirement = null;
                RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult list_polarClassFrameRequirementSpan = null;
                RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult list_polarClassTrvFrameRequirement = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult list_stiffenerSpanSeaImpactResult = null;
                RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult list_stiffenerTrvSeaImpactResult = null;
                // get all paths and so on
                Initialize_paths(ref crossSection, ref strBucklingGroupPath, ref strSlendernessGroupPath, ref strYieldingGroupPath, ref strCorrosionGroupPath, ref strMinThicknessGroupPath, ref strEffectiveThicknessGroupPath, ref strIceClassGroupPath, ref strWeldingGroupPath, ref strPanelsConnectionStrengthGroupPath, ref panel_theNeo, Service);

                // Sits between Initialize_paths and the plate loop. It receives both the
                // method-level plate lists and the per-panel ones declared above, and the plate
                // helpers then work on whatever it leaves. It also receives list_highest_Tmin_PL
                // and buckling_summary_list, which Add_critical_cases later receives for every
                // plate.
                Initialize_Result_Arrays6167841e_4ff9_40ff_ae95_313015f5271b(ref list_PlateBuckling, ref list_PlateBuckling_Summary, ref list_PlateSlenderness, ref list_PlateEPPSlenderness, ref list_PlateYielding, ref list_PlateEPPYielding, ref list_CorrosionAdditionPlate, ref list_CorrosionAdditionPlateEPP, ref list_PlateMinThickness, ref list_PlateEPPMinThickness, ref list_PlateEffectiveThickness, ref list_WeldingPlate, ref list_WeldingEdgeStiffener, ref list_WeldingMainFrame, ref list_WeldingBetweenStiffener, ref list_ConnectionStrengthStiffeners, ref list_ConnectionStrengthAftStiffeners, ref list_ConnectionStrengthFwdStiffeners, ref list_SigmaWUtilizationForwardStiffeners, ref list_SigmaWUtilizationAftStiffeners, ref list_ConnectionStrengthStiffenersImpact, ref list_ConnectionStrengthAftStiffenersImpact, ref list_ConnectionStrengthFwdStiffenersImpact, ref list_BowImpactPlateResults, ref list_PlateGrab, ref list_highest_Tmin_PL, ref buckling_summary_list, ref list_plateSupportingMembraneTank, ref list_plateOfIndependentGasTank, ref list_plateBerthingImpactResultV2, ref list_iceClassPlateData, ref list_polarClassPlateResult, ref list_plateSeaImpactResult, Service);

                // [HDF5] Ext results - Plate panel results
                // ***********************************************************************
                // *** GET RESULTS                                                     ***
                // ***********************************************************************
                Get_prPanel9d25593b_e978_4903_bda5_b432ab173d68(ref pr_PLATE_PANEL, ref panel_theNeo, Service);
                // [HDF5] Ext results - Plate table
                for (int PR_PL_index = 0, plateCount = pr_PLATE_PANEL.AllPrPlates.Count, PR_PL_index_limit = plateCount; PR_PL_index < PR_PL_index_limit; PR_PL_index++)
                {
                    // Plates come from pr_PLATE_PANEL.AllPrPlates, with the count cached in the
                    // loop header. For each plate the code runs a reset, an EPP loop, a group of
                    // whole-plate calls, the critical-case step, then the sea impact and
                    // intermediate calls. For a panel of 3 plates with 2 EPPs each, the EPP body
                    // runs 6 times and every other per-plate call runs 3 times.
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate pr_Plate = null;
                    pr_Plate = pr_PLATE_PANEL.AllPrPlates[PR_PL_index];
                    // Per-plate maxima, declared inside the plate loop but outside the EPP loop.
                    // They therefore persist across all EPPs of one plate and restart for the next
                    // plate. The yielding call receives them by ref for every EPP, and the
                    // buckling call receives pr_highest_buckling_PL the same way.
                    // Add_critical_cases reads the final values once the EPP loop has ended.
                    double highest_Tk_PL_CA = 0;
                    double highest_Yc_PL_CA = 0;
                    double highest_Tmin_EPP_CA = 0;
                    RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pr_highest_Tmin_PL = null;
                    RuleInterfaces.MELVENIX_RV5.PlateBucklingResults pr_highest_buckling_PL = null;
                    RuleInterfaces.MELVENIX_RV5.PlateGrabResults pr_Plate_Grab = null;
                    RuleInterfaces.MELVENIX_RV5.PlateBerthingImpactResult pr_berthing_plate = null;
                    // A plate-level instance number that starts at 0 for each plate. It is passed
                    // to the EPP minimum thickness call and the EPP slenderness call, so both
                    // share one running value within a plate.
                    int l_instance_number = 0;
                    RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults pr_min_thickness = null;
                    RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults pr_slenderness = null;
                    RuleInterfaces.MELVENIX_RV5.IceClassPlateData pr_ice_data_st = null;
                    RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult polar_plate_result_st = null;
                    RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlateEx pr_ca_plate = null;
                    RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult pr_sea_impact = null;
                    // The sea impact counter, temporary list and record are plate-level. Only the
                    // plate sea impact call, which runs after the critical-case step, uses them,
                    // so they restart for every plate.
                    int Highest_sea_imp_pressure_number = 0;
                    System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult> sea_impact_temp_list = null;
                    // Runs before the EPP loop, so the plate trackers and Highest_tRatio are in
                    // their starting state when the first EPP's yielding and buckling calls read
                    // them. If this call moved after the loop, Add_critical_cases would receive
                    // whatever the reset leaves instead of the maxima the EPPs produced.
                    Re_set_highest_Plate29f5ca6a_3f3b_4a26_a57a_90a4ff9dc23f(ref Highest_tRatio, ref highest_Tk_PL_CA, ref highest_Yc_PL_CA, ref highest_Tmin_EPP_CA, ref pr_highest_Tmin_PL, ref pr_highest_buckling_PL, Service);
                    // The EPP count is cached per plate. A plate with no EPPs skips the whole
                    // per-EPP block. Its plate-level maxima then stay as the reset call left them,
                    // and that is what Add_critical_cases receives. The whole-plate calls after
                    // this loop still run for that plate.
                    for (int PR_EPP_index = 0, plateEppCount = pr_Plate.EPPs.Count, PR_EPP_index_limit = plateEppCount; PR_EPP_index < PR_EPP_index_limit; PR_EPP_index++)
                    {
                        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP pr_EPP = null;
                        // Each EPP is passed by ref to every per-EPP call, from minimum thickness
                        // through bow impact.
                        pr_EPP = pr_Plate.EPPs[PR_EPP_index];
                        // Locals declared here restart at 0 or null for each EPP, while the maxima
                        // declared at plate level keep their values across EPPs. The stress types,
                        // EPP thickness and type codes appear only in the yielding call's argument
                        // list. plateThickness appears only in the buckling call's, so these
                        // values do not pass from one helper to another.
                        int l_EPP_instance = 0;
                        RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults pr_EPP_min_thickness = null;
                        RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults pr_EPP_slenderness = null;
                        int normalStressType = 0;
                        int localStressType = 0;
                        double EPP_thickness = 0;
                        RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pr_highest_Tk_PL = null;
                        RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlateEx pr_ca_plate_EPP = null;
                        double Yc_res_corr = 0;
                        RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pr_highest_Yc_PL = null;
                        RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pr_highest_tmin_EPP_CA = null;
                        int EPP_type = 0;
                        int EPP_stype = 0;
                        RuleInterfaces.MELVENIX_RV5.PlateYieldingResults pr_highest_Tk_EPP_CA = null;
                        double plateThickness = 0;
                        RuleInterfaces.MELVENIX_RV5.PlateBucklingResults pr_highest_buckling_EPP = null;
                        System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult> epp_temp_list_supporting_membrane = null;
                        // One counter is passed to the membrane tank call and then to the
                        // independent gas tank call of this EPP, in that order. The gas tank call
                        // therefore starts from whatever the membrane call left, and swapping the
                        // two calls would change that. The counter restarts at 0 for the next EPP.
                        int Highest_supporting_membrane_tank_pressure_number = 0;
                        RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult pr_supporting_membrane = null;
                        System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult> epp_temp_list_independent_gas_tank = null;
                        RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult pr_independent_gas_tank = null;
                        // ****************************************************************
                        // *** Get EPP minimum thickness results to a record and collect ***
                        // ****************************************************************
                        Get_EPP_minimum_thicknessbea17fd6_b0db_4c12_b90a_124b423731ea(ref list_PlateEPPMinThickness, ref highest_Tmin_PL_CA, ref panel_theNeo, ref l_instance_number, ref pr_EPP, ref l_EPP_instance, ref pr_EPP_min_thickness, Service);
                        // ****************************************************************
                        // *** Get EPP slenderness results to a record and collect        ***
                        // ****************************************************************
                        Get_EPP_slenderness_results64f813e8_7a85_4b89_a64a_2d26a2027c98(ref list_PlateEPPSlenderness, ref highest_Tmin_PL_CA, ref panel_theNeo, ref l_instance_number, ref pr_EPP, ref l_EPP_instance, ref pr_EPP_slenderness, Service);
                        // *****************************************************************
                        // *** GET  yielding RESULTS PER EPP                            ***
                        // *****************************************************************
                        Get_Yielding_Results_and_corrosion_addition2296ccb2_b4aa_4eb3_901e_f7220bc2aaf1(ref XPos, ref list_PlateYielding, ref list_PlateEPPYielding, ref list_CorrosionAdditionPlateEPP, ref highest_Tmin_PL_CA, ref panel_theNeo, ref highest_Tk_PL_CA, ref highest_Yc_PL_CA, ref highest_Tmin_EPP_CA, ref pr_highest_Tmin_PL, ref pr_EPP, ref normalStressType, ref localStressType, ref EPP_thickness, ref pr_highest_Tk_PL, ref pr_ca_plate_EPP, ref Yc_res_corr, ref pr_highest_Yc_PL, ref pr_highest_tmin_EPP_CA, ref EPP_type, ref EPP_stype, ref pr_highest_Tk_EPP_CA, Service);
                        // *****************************************************************
                        // *** GET BUCKLING RESULTS PER EPP                              ***
                        // *****************************************************************
                        Get_Buckling_Resultsda43bca6_f552_4d47_bfe8_23287de644bc(ref XPos, ref list_PlateBuckling, ref list_PlateBuckling_Summary, ref highest_Tmin_PL_CA, ref pr_highest_Plate, ref buckling_Summ_buckling_results, ref Highest_zRatio, ref Highest_tRatio, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pr_Plate, ref pr_highest_buckling_PL, ref pr_EPP, ref plateThickness, ref pr_highest_buckling_EPP, Service);
                        // Membrane tank and gas tank results go to the per-panel lists declared at
                        // the top of the panel loop, not to method-level lists. They are written
                        // in this panel's batch and then go out of scope, so nothing from them
                        // reaches the next panel.
                        Get_Plate_Supporting_Membrane_Tank_Results5372e081_9cbb_4ebf_88cc_baeaded5e8ac(ref highest_Tmin_PL_CA, ref list_plateSupportingMembraneTank, ref pr_EPP, ref epp_temp_list_supporting_membrane, ref Highest_supporting_membrane_tank_pressure_number, ref pr_supporting_membrane, Service);
                        Get_Independent_Gas_Tank_Plate_Results66291561_5b4c_4be7_a499_e0372e3c7018(ref highest_Tmin_PL_CA, ref list_plateOfIndependentGasTank, ref pr_EPP, ref Highest_supporting_membrane_tank_pressure_number, ref epp_temp_list_independent_gas_tank, ref pr_independent_gas_tank, Service);
                        // Bow impact rows are passed to a method-level list for every EPP whatever
                        // the flags are. That list is written only when ExtendedOutput is set, as
                        // the Plates_BowImpact table.
                        Get_bow_impact_results45ab0edd_7506_4bc7_ae25_a0d8b5582216(ref list_BowImpactPlateResults, ref pr_EPP, Service);
                    }

                    // The whole-plate calls run once per plate, after all its EPPs. Grab and
                    // slenderness receive l_PL_instance and l_st_instance. The EPP buckling calls
                    // also receive these counters by ref, so grab and slenderness start from what
                    // the last EPP's buckling call left.
                    Get_Grab_Results52a6f268_8f4a_44c7_9b5e_7f10ee10c5ec(ref list_PlateGrab, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pr_Plate, ref pr_Plate_Grab, Service);
                    // Berthing results go to the per-panel list, which is later written as
                    // PlateBerthingImpact under the yielding group.
                    Get_Berthing_Impact_Resulted422368_e302_4416_b939_1e1d9f3326fa(ref highest_Tmin_PL_CA, ref panel_theNeo, ref list_plateBerthingImpactResultV2, ref pr_Plate, ref pr_berthing_plate, Service);
                    // Whole-plate minimum thickness goes to list_PlateMinThickness, not to the EPP
                    // list used inside the loop. The two are written as the Plates and PlatesEPP
                    // tables of the same group.
                    Get_Minimum_Thickness_Requirementeb819071_7e06_4139_b057_d729293d4be7(ref list_PlateMinThickness, ref highest_Tmin_PL_CA, ref panel_theNeo, ref pr_Plate, ref pr_min_thickness, Service);
                    Get_Slenderness_Results42718ad1_38e8_4c98_897c_841d9cbb2ad8(ref list_PlateSlenderness, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pr_Plate, ref pr_slenderness, Service);
                    // The effective thickness and welding calls take only the plate and their own
                    // list. They share no tracker or record with the surrounding calls, so their
                    // position in this group does not change their inputs.
                    Get_Effective_Thickness_Resultsaadb9b03_ef64_4e41_bb14_c477938862a7(ref list_PlateEffectiveThickness, ref pr_Plate, Service);
                    // Ice and polar plate results go to two per-panel lists. pr_ice_data_st and
                    // polar_plate_result_st are plate-level records that restart for the next
                    // plate.
                    Get_ice_and_polar_class_results5cf6d896_6eb2_4e4b_8b49_477c4efa414d(ref list_iceClassPlateData, ref list_polarClassPlateResult, ref pr_Plate, ref pr_ice_data_st, ref polar_plate_result_st, Service);
                    Get_welding_resultsa346d86a_4f2a_495e_8733_7d99b6767fbe(ref list_WeldingPlate, ref pr_Plate, Service);

                    // Store the critical plate CA cases in lists  => CA table!!!
                    Add_critical_cases(ref XPos, ref list_CorrosionAdditionPlate, ref list_highest_Tmin_PL, ref buckling_Summ_buckling_results, ref buckling_summary_list, ref panel_theNeo, ref pr_Plate, ref highest_Yc_PL_CA, ref highest_Tmin_EPP_CA, ref pr_highest_Tmin_PL, ref pr_highest_buckling_PL, ref pr_ca_plate, Service);
                    // Runs after Add_critical_cases and uses only the per-panel sea impact list
                    // and the plate-level sea impact locals. It therefore neither reads nor feeds
                    // the CA trackers.
                    Get_plate_sea_impact_result21248474_ce64_4676_8602_48b0f4ab8ead(ref list_plateSeaImpactResult, ref pr_Plate, ref pr_sea_impact, ref Highest_sea_imp_pressure_number, ref sea_impact_temp_list, Service);

                    // ExtendedOutput is passed in rather than checked here, so this call runs for
                    // every plate and the helper receives the flag itself. Its list is the one
                    // that persists across all panels and is written once after the panel loop.
                    Get_plate_buckling_intermediate_results09db6236_2b1d_4305_8699_fcb67fb647bc(ref ExtendedOutput, ref list_plateBucklingIntermediate, ref pr_Plate, Service);
                }

                // ******************************************
                // *** Get S11A Results to HDF5 (new file ***
                // ******************************************
                if (theShip.ApplicableRules.IsContainerWithS11A)
                {
                    // S11A CA trackers are ints declared inside the branch, so they restart at 0
                    // for every panel. Nothing outside the S11A corrosion call uses them.
                    int highest_Mc_CA = 0;
                    int highest_Zp_CA = 0;
                    int corrosion = 0;
                    // Runs after the plate loop has finished. It therefore receives the whole
                    // prPanel and both CA lists as they stand after all of this panel's plates,
                    // together with prcs. The two S11A corrosion tables are written right after
                    // it.
                    Get_S11A_corrosion_additions6fc970c3_103b_485d_92bf_820f9d8e410e(ref pr_PLATE_PANEL, ref list_CorrosionAdditionPlate, ref list_CorrosionAdditionPlateEPP, ref prcs, ref highest_Mc_CA, ref corrosion, ref highest_Zp_CA, Service);

                    //// Main plates corrosion addition S11A
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec121 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    // Writer inputs travel through a keyed context. The writer is given key names,
                    // not values: HDF5Group names the key that holds the group path, and
                    // ItemArrayName names the key that holds the list. Each key string set here
                    // must match the task's property text exactly. HDF5Path is set under a key the
                    // task is never told about, so that exact key name has to stay as it is.
                    tec121["HDF5Path"] = HDF5Path;
                    tec121["corrosionGroupPath"] = strCorrosionGroupPath;
                    tec121["corrosionAdditionPlateExArray"] = list_CorrosionAdditionPlate;
                    tec121["XPositionInmm"] = XPositionInmm;
                    // Append mode adds the list's rows to PlateCorrosions. ReplaceKeyVariableName
                    // names the XPositionInmm context entry, and ReplaceKeyColumnIndex picks the
                    // column paired with it. In every writer call in this method,
                    // ReplaceRemoveRows is false, RowCount and RowIndexFirst are -1, and Mode is
                    // Append. Only the group, table, list, item type and key column vary from call
                    // to call.
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "corrosionGroupPath", HDF5Table = "PlateCorrosions", ItemArrayName = "corrosionAdditionPlateExArray", ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlateEx", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec121);

                    //// EPP corrosion addition S11A
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec122 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    // The same key pattern again, with a fresh context. Because each writer gets
                    // its own context, entries set for one table are not seen by the next writer
                    // call.
                    tec122["HDF5Path"] = HDF5Path;
                    tec122["corrosionGroupPath"] = strCorrosionGroupPath;
                    tec122["corrosionAdditionPlateEPPExArray"] = list_CorrosionAdditionPlateEPP;
                    tec122["XPositionInmm"] = XPositionInmm;
                    // ItemType is a fully qualified type name held in a string. If a result type
                    // is renamed, the compiler will not flag this text, and any mismatch can only
                    // show up when the writer runs.
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "corrosionGroupPath", HDF5Table = "PlateEPPCorrosions", ItemArrayName = "corrosionAdditionPlateEPPExArray", ItemType = "RuleInterfaces.MELVENIX_RV5.EPPCorrosionAdditionPlateEx", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec122);
                }

                // *** Extended output ***
                if (ExtendedOutput)
                {
                    // Extended plate tables are written only when ExtendedOutput is set. The lists
                    // behind them are still passed to their helpers for every plate regardless,
                    // because the helpers above run unconditionally.
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec123 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec123["HDF5Path"] = HDF5Path;
                    tec123["yieldingGroupPath"] = strYieldingGroupPath;
                    tec123["yieldingResultsPlatesArray"] = list_PlateYielding;
                    tec123["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Plates", ItemArrayName = "yieldingResultsPlatesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec123);

                    // Plate buckling rows use column 3 as the position key column, while the plate
                    // yielding table uses 5. The index follows the row layout of each ItemType, so
                    // a change to a result type's fields needs its index checked.
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec124 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec124["HDF5Path"] = HDF5Path;
                    tec124["bucklingGroupPath"] = strBucklingGroupPath;
                    tec124["bucklingResultsPlatesArray"] = list_PlateBuckling;
                    tec124["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "Plates", ItemArrayName = "bucklingResultsPlatesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingResults", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec124);

                    // Bow impact plate rows go under the yielding group, in a table named
                    // Plates_BowImpact, with key column 10.
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec125 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec125["HDF5Path"] = HDF5Path;
                    tec125["yieldingGroupPath"] = strYieldingGroupPath;
                    tec125["bowImpactPlateResultsArray"] = list_BowImpactPlateResults;
                    tec125["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Plates_BowImpact", ItemArrayName = "bowImpactPlateResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactPlates", ReplaceKeyColumnIndex = 10, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec125);
                }

                // From here the plate tables are written for every panel, whatever the flags. Each
                // writer call stands alone; if one throws, the remaining plate tables, both
                // stiffener phases and all later panels are skipped, because nothing here catches
                // the exception.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec134 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec134["HDF5Path"] = HDF5Path;
                tec134["minThicknessGroupPath"] = strMinThicknessGroupPath;
                tec134["minThicknessResultsPlatesArray"] = list_PlateMinThickness;
                tec134["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "Plates", ItemArrayName = "minThicknessResultsPlatesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec134);

                // Whole-plate slenderness results. The EPP slenderness list goes further down into
                // the PlatesEPP table of the same group.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec135 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec135["HDF5Path"] = HDF5Path;
                tec135["slendernessGroupPath"] = strSlendernessGroupPath;
                tec135["slendernessResultsPlatesArray"] = list_PlateSlenderness;
                tec135["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "Plates", ItemArrayName = "slendernessResultsPlatesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec135);

                // Effective thickness rows use key column 4.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec136 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec136["HDF5Path"] = HDF5Path;
                tec136["effThicknessGroupPath"] = strEffectiveThicknessGroupPath;
                tec136["effThicknessResultsPlatesArray"] = list_PlateEffectiveThickness;
                tec136["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "effThicknessGroupPath", HDF5Table = "Plates", ItemArrayName = "effThicknessResultsPlatesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec136);

                // Ice class and polar class plate results share the iceClassBeltGroupPath group.
                // Only their table names tell them apart.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec137 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec137["HDF5Path"] = HDF5Path;
                tec137["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec137["iceClassPlateRequirementArray"] = list_iceClassPlateData;
                tec137["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "Plates", ItemArrayName = "iceClassPlateRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassPlateData", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec137);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec138 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec138["HDF5Path"] = HDF5Path;
                tec138["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec138["polarClassPlateResultList"] = list_polarClassPlateResult;
                tec138["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassPlateResults", ItemArrayName = "polarClassPlateResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec138);
                // Welding plate rows use key column 16, the largest index in the plate batch.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec139 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec139["HDF5Path"] = HDF5Path;
                tec139["weldingGroupPath"] = strWeldingGroupPath;
                tec139["weldingPlateResultsArray"] = list_WeldingPlate;
                tec139["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "weldingGroupPath", HDF5Table = "Plates", ItemArrayName = "weldingPlateResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingPlateResults", ReplaceKeyColumnIndex = 16, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec139);

                // Grab and berthing rows each get their own table under the yielding group, and
                // both use key column 4.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec140 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec140["HDF5Path"] = HDF5Path;
                tec140["yieldingGroupPath"] = strYieldingGroupPath;
                tec140["grabResultsPlatesArray"] = list_PlateGrab;
                tec140["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlatesGrab", ItemArrayName = "grabResultsPlatesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateGrabResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec140);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec141 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec141["HDF5Path"] = HDF5Path;
                tec141["yieldingGroupPath"] = strYieldingGroupPath;
                tec141["plateBerthingImpactResultArray"] = list_plateBerthingImpactResultV2;
                tec141["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlateBerthingImpact", ItemArrayName = "plateBerthingImpactResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBerthingImpactResult", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec141);

                // Writes the list that Add_critical_cases received for each plate of this panel,
                // as Highest_tmin_req_plates.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec142 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec142["HDF5Path"] = HDF5Path;
                tec142["yieldingGroupPath"] = strYieldingGroupPath;
                tec142["highestTminPlates"] = list_highest_Tmin_PL;
                tec142["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tmin_req_plates", ItemArrayName = "highestTminPlates", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec142);

                // The membrane and gas tank tables read the per-panel lists declared at the top of
                // the loop, and both use key column 3.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec143 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec143["HDF5Path"] = HDF5Path;
                tec143["yieldingGroupPath"] = strYieldingGroupPath;
                tec143["plateSupportingMembraneTankResultArray"] = list_plateSupportingMembraneTank;
                tec143["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlateSupportingMembraneTank", ItemArrayName = "plateSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec143);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec144 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec144["HDF5Path"] = HDF5Path;
                tec144["yieldingGroupPath"] = strYieldingGroupPath;
                tec144["plateOfIndependentGasTankResultArray"] = list_plateOfIndependentGasTank;
                tec144["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlateOfIndependentGasTank", ItemArrayName = "plateOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec144);

                // EPP yielding rows go to Highest_tmin_req_EPPs, next to the whole-plate
                // Highest_tmin_req_plates table above.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec145 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec145["HDF5Path"] = HDF5Path;
                tec145["yieldingGroupPath"] = strYieldingGroupPath;
                tec145["yieldingResultsEPPArray"] = list_PlateEPPYielding;
                tec145["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tmin_req_EPPs", ItemArrayName = "yieldingResultsEPPArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec145);

                // buckling_summary_list, which Add_critical_cases received for every plate, goes
                // to PlateBucklingAggregated. list_PlateBuckling_Summary, which the EPP buckling
                // calls received, goes to EPPsBucklingAggregated. Both tables use the
                // PlateBucklingSummary item type.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec146 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec146["HDF5Path"] = HDF5Path;
                tec146["bucklingGroupPath"] = strBucklingGroupPath;
                tec146["weakestBucklingPlates"] = buckling_summary_list;
                tec146["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "PlateBucklingAggregated", ItemArrayName = "weakestBucklingPlates", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec146);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec147 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec147["HDF5Path"] = HDF5Path;
                tec147["bucklingGroupPath"] = strBucklingGroupPath;
                tec147["bucklingResultsEPPArray"] = list_PlateBuckling_Summary;
                tec147["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "EPPsBucklingAggregated", ItemArrayName = "bucklingResultsEPPArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec147);

                // The EPP minimum thickness and EPP slenderness lists are written next to the
                // whole-plate tables, in the same groups, as PlatesEPP.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec148 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec148["HDF5Path"] = HDF5Path;
                tec148["minThicknessGroupPath"] = strMinThicknessGroupPath;
                tec148["minThicknessResultsPlatesEPPArray"] = list_PlateEPPMinThickness;
                tec148["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "PlatesEPP", ItemArrayName = "minThicknessResultsPlatesEPPArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec148);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec149 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec149["HDF5Path"] = HDF5Path;
                tec149["slendernessGroupPath"] = strSlendernessGroupPath;
                tec149["slendernessResultsPlatesEPPArray"] = list_PlateEPPSlenderness;
                tec149["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "PlatesEPP", ItemArrayName = "slendernessResultsPlatesEPPArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec149);

                // Sea impact rows use key column 6. This is the last plate table before the
                // stiffener phase's Initialize call.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec150 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec150["HDF5Path"] = HDF5Path;
                tec150["yieldingGroupPath"] = strYieldingGroupPath;
                tec150["plateSeaImpactResultList"] = list_plateSeaImpactResult;
                tec150["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlatesSeaImpact", ItemArrayName = "plateSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec150);

                // Starts the longitudinal stiffener phase. It receives
                // list_highestZreq_stiffeners, list_highestTwReq_stiffeners,
                // stiffener_buckling_summary_list and the ice and polar frame lists, which the
                // transverse-phase call receives later. So the stiffener-phase writes of those
                // lists must stay before that call.
                Initialize_Result_Arrays90f35288_3a1f_4cad_aca6_d4ea8f955291(ref list_StiffenerBuckling, ref list_StiffenerIntermediateBuckling, ref list_StiffenerSlenderness, ref list_StiffenerYielding, ref list_StiffenerMinThickness, ref list_WeldingEdgeStiffener, ref list_BowImpactStiffenerResults, ref list_StiffenerBuckling_Summary, ref list_K1_K2_K3, ref list_highestZreq_stiffeners, ref list_highestTwReq_stiffeners, ref stiffener_buckling_summary_list, ref list_stiffenerSupportingMembraneTank, ref list_stiffenerOfIndependentGasTank, ref list_stiffenerBerthingImpactResultV2, ref list_iceClassFrameRequirement, ref list_polarClassFrameRequirement, ref list_polarClassBottomFrameRequirement, ref list_stiffenerSeaImpactResultV2, Service);
                // [HDF5] Ext results - Plate Stiffener results
                // ***********************************************************************
                // *** Results Stiffeners                                              ***
                // ***********************************************************************
                // [HDF5] Ext results - Plate Stiffener table
                for (int PR_ST_index = 0, stiffenerCount = pr_PLATE_PANEL.AllPrStiffeners.Count, PR_ST_index_limit = stiffenerCount; PR_ST_index < PR_ST_index_limit; PR_ST_index++)
                {
                    // Stiffeners come from AllPrStiffeners with the count cached. A panel with no
                    // stiffeners skips this loop but still reaches every stiffener-phase writer
                    // below, which then write whatever the Initialize call left.
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener pr_Stiffener = null;
                    pr_Stiffener = pr_PLATE_PANEL.AllPrStiffeners[PR_ST_index];
                    // Yc and tk are declared per stiffener and passed only to the yielding call,
                    // so they restart at 0 for each stiffener.
                    double Yc = 0;
                    double tk = 0;
                    RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults intermediate_buckling_result_temp2 = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults pr_stiff_min_thickness = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults pr_stiff_slenderness = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerBerthingImpactResult pr_stiff_berthing_result = null;
                    System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult> psp_temp_list_supporting_membrane = null;
                    // As for the plate EPPs, one counter goes first to the membrane tank call and
                    // then to the gas tank call of the same stiffener, and it restarts at 0 for
                    // the next stiffener.
                    int Highest_supporting_membrane_tank_stiffener_number = 0;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult pr_stiffener_supporting_membrane = null;
                    System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult> psp_temp_list_independent_gas_tank = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult pr_stiffener_independent_gas_tank = null;
                    RuleInterfaces.MELVENIX_RV5.IceClassFrameResult pr_ice_class_stiff = null;
                    RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polar_class_st_des_pressure_frame_requirement_result_st_bottom = null;
                    // Connection trackers start at 0, null or false for every stiffener.
                    // endConnection, baseSlot, Highest_utili_app and Highest_pressure go first to
                    // the connection strength call and then to the impact call. The impact call
                    // therefore receives what the first call left, and swapping the two calls
                    // would change its inputs.
                    double Highest_current_PressureVal = 0;
                    double stiffener_Util = 0;
                    double stiffener_Twreq_CA = 0;
                    double stiffener_Zreq_CA = 0;
                    double highest_utili_imp = 0;
                    double Highest_pressure = 0;
                    double Highest_utili_app = 0;
                    GALDALOR.Nauticus.Hull.Model.Slot baseSlot = null;
                    GALDALOR.Nauticus.Hull.Model.EndConnection endConnection = null;
                    bool isSlamSystemConnection = false;
                    bool isImpactConnection = false;
                    double lateralPressureVal = 0;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult pr_stiffenerSeaImpactResult = null;

                    // *****************************************************************
                    // *** GET RESULTS PER STIFFNER                                  ***
                    // *****************************************************************
                    Get_StiffenerYielding_Results(ref list_StiffenerYielding, ref highest_Tmin_PL_CA, ref pr_HighestZreqVal, ref list_highestZreq_stiffeners, ref list_highestTwReq_stiffeners, ref Highest_Zreq_CA, ref Highest_Twreq_CA, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref norm_Stress_Type, ref panel_theNeo, ref tk, ref pr_Stiffener, ref Yc, Service);
                    // Buckling runs after yielding and before minimum thickness.
                    // intermediate_buckling_result_temp2 is passed by ref here and again to the
                    // S11A call at the end of the stiffener body, so that call has to stay after
                    // this one.
                    Get_StiffenerBuckling_Results(ref XPos, ref list_StiffenerBuckling, ref list_StiffenerIntermediateBuckling, ref pr_WSP, ref stiffener_buckling_summary, ref stiffener_buckling_summary_list, ref l_PL_instance, ref panel_theNeo, ref intermediate_buckling_result_temp2, ref pr_Stiffener, Service);
                    // Minimum thickness, slenderness and berthing follow. The first two receive
                    // the shared instance counters, and all three receive highest_Tmin_PL_CA.
                    Get_Minimum_Thickness_Requirements(ref list_StiffenerMinThickness, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pr_stiff_min_thickness, ref pr_Stiffener, Service);
                    // Stiffener slenderness results
                    Get_Slenderness_Results03759a77_a854_4e1a_85a4_8a439eb91256(ref list_StiffenerSlenderness, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pr_stiff_slenderness, ref pr_Stiffener, Service);
                    // Berthing impact results
                    Get_Berthing_Impact_Result1630a644_7fca_4275_bf5a_81d7990163a5(ref highest_Tmin_PL_CA, ref panel_theNeo, ref list_stiffenerBerthingImpactResultV2, ref pr_stiff_berthing_result, ref pr_Stiffener, Service);
                    // Get results - stiffeners supporrting membrane tank pressure
                    Get_Stiffener_Supporting_Membrane_Tank_Results(ref highest_Tmin_PL_CA, ref list_stiffenerSupportingMembraneTank, ref pr_stiffener_supporting_membrane, ref Highest_supporting_membrane_tank_stiffener_number, ref psp_temp_list_supporting_membrane, ref pr_Stiffener, Service);
                    // Get results - independent gas tank pressure
                    Get_Independent_Gas_Tank_Stiffener_Results(ref highest_Tmin_PL_CA, ref list_stiffenerOfIndependentGasTank, ref pr_stiffener_independent_gas_tank, ref psp_temp_list_independent_gas_tank, ref Highest_supporting_membrane_tank_stiffener_number, ref pr_Stiffener, Service);
                    // Get results - ice Class
                    Get_Stiffener_ice_and_polar_class_requirements(ref list_iceClassFrameRequirement, ref list_polarClassFrameRequirement, ref list_polarClassBottomFrameRequirement, ref polar_class_st_des_pressure_frame_requirement_result_st_bottom, ref pr_ice_class_stiff, ref pr_Stiffener, Service);

                    // Get results - welding
                    Get_stiffener_welding_results(ref list_WeldingEdgeStiffener, ref list_WeldingMainFrame, ref list_WeldingBetweenStiffener, ref l_PL_instance, ref l_st_instance, ref Highest_MainFrame_Ash_number, ref Highest_MainFrame_tw_number, ref pr_HighestUtilizations, ref stiffener_Util, ref Highest_current_PressureVal, ref pr_Stiffener, Service);
                    // Get results - connection results
                    Get_stiffener_connection_strength_results(ref XPos, ref theShip, ref list_ConnectionStrengthStiffeners, ref list_ConnectionStrengthAftStiffeners, ref list_ConnectionStrengthFwdStiffeners, ref list_SigmaWUtilizationForwardStiffeners, ref list_SigmaWUtilizationAftStiffeners, ref l_PL_instance, ref l_st_instance, ref Highest_MainFrame_Ash_number, ref Highest_MainFrame_tw_number, ref cs_data_utilizations, ref sigmaW_data_util_fwd, ref sigmaW_data_util_aft, ref stiffener_Zreq_CA, ref stiffener_Twreq_CA, ref pr_Stiffener, ref highest_utili_imp, ref isImpactConnection, ref isSlamSystemConnection, ref endConnection, ref baseSlot, ref Highest_utili_app, ref Highest_pressure, Service);
                    // Get results - connection results - impact
                    Get_stiffener_connection_strength_impact_results(ref theShip, ref list_ConnectionStrengthStiffenersImpact, ref list_ConnectionStrengthAftStiffenersImpact, ref list_ConnectionStrengthFwdStiffenersImpact, ref l_PL_instance, ref l_st_instance, ref Highest_MainFrame_Ash_number, ref Highest_MainFrame_tw_number, ref cs_data_impact_utilizations, ref pr_Stiffener, ref lateralPressureVal, ref endConnection, ref baseSlot, ref Highest_utili_app, ref Highest_pressure, Service);
                    // Bow impact
                    Get_bow_impact_resultsa8599169_4bf2_464a_b2ce_a0fdb7261db6(ref list_BowImpactStiffenerResults, ref pr_Stiffener, Service);
                    // Sea impact
                    Get_stiffener_sea_impact_result(ref list_stiffenerSeaImpactResultV2, ref pr_Stiffener, ref pr_stiffenerSeaImpactResult, Service);
                    // The S11A step runs only for ships with the IsContainerWithS11A flag, and
                    // only after every other per-stiffener call. It reuses pr_WSP,
                    // stiffener_buckling_summary and the intermediate buckling record as the calls
                    // above left them.
                    if (theShip.ApplicableRules.IsContainerWithS11A)
                    {
                        // S11A locals are declared inside the branch, so the pressure values,
                        // instance numbers and temporary list restart for each stiffener.
                        RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults S11A_res_sti = null;
                        System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults> S11A_res_sti_list_temp = null;
                        int SBI_instance_no_S11A = 0;
                        int SBA_instance_no_S11A = 0;
                        double S11A_pressure = 0;
                        double S11A_pressure_value = 0;
                        // It receives list_StiffenerBuckling_Summary and list_K1_K2_K3 by ref. The
                        // first is written whenever the ship flag is set. The second is written
                        // only when ExtendedOutput is also set.
                        Get_Stiffener_S11A_Buckling_Results(ref XPos, ref list_StiffenerBuckling_Summary, ref result_K1_K2_K3, ref list_K1_K2_K3, ref pr_WSP, ref stiffener_buckling_summary, ref panel_theNeo, ref intermediate_buckling_result_temp2, ref pr_Stiffener, ref S11A_pressure_value, ref S11A_pressure, ref SBA_instance_no_S11A, ref SBI_instance_no_S11A, ref S11A_res_sti_list_temp, ref S11A_res_sti, Service);
                    }
                }

                // Excended output - stiffener results
                if (ExtendedOutput)
                {
                    // Extended stiffener tables. Intermediate buckling rows use key column 1,
                    // while the yielding table uses 5 and the buckling table 4.
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec173 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec173["HDF5Path"] = HDF5Path;
                    tec173["yieldingGroupPath"] = strYieldingGroupPath;
                    tec173["yieldingResultsStiffenersArray"] = list_StiffenerYielding;
                    tec173["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "yieldingResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec173);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec174 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec174["HDF5Path"] = HDF5Path;
                    tec174["bucklingGroupPath"] = strBucklingGroupPath;
                    tec174["bucklingResultsStiffenersArray"] = list_StiffenerBuckling;
                    tec174["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "bucklingResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec174);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec175 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec175["HDF5Path"] = HDF5Path;
                    tec175["bucklingGroupPath"] = strBucklingGroupPath;
                    tec175["bucklingIntermediateResultsStiffenersArray"] = list_StiffenerIntermediateBuckling;
                    tec175["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenersIntermediate", ItemArrayName = "bucklingIntermediateResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec175);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec176 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec176["HDF5Path"] = HDF5Path;
                    tec176["yieldingGroupPath"] = strYieldingGroupPath;
                    tec176["bowImpactStiffenerResultsArray"] = list_BowImpactStiffenerResults;
                    tec176["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Stiffeners_BowImpact", ItemArrayName = "bowImpactStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener", ReplaceKeyColumnIndex = 9, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec176);

                    // K1_K2_K3 rows are written only when both ExtendedOutput and the S11A flag
                    // are set.
                    if (theShip.ApplicableRules.IsContainerWithS11A)
                    {
                        GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec177 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                        tec177["HDF5Path"] = HDF5Path;
                        tec177["bucklingGroupPath"] = strBucklingGroupPath;
                        tec177["xS11AresultsSBIArray"] = list_K1_K2_K3;
                        tec177["XPositionInmm"] = XPositionInmm;
                        new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenersIntermediateS11A", ItemArrayName = "xS11AresultsSBIArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec177);
                    }
                }

                // *** Extented output for text data***
                if (writeToTextFiles)
                {
                    // The text dump depends only on writeToTextFiles, not on ExtendedOutput. The
                    // path and separator are built per panel from the cross section, XPos, the
                    // ship and the current panel, so the target can differ from one panel to the
                    // next.
                    string textPath = "";
                    string separator = "";
                    Set_text_file_path(ref crossSection, ref XPos, ref theShip, ref panel_theNeo, ref textPath, ref separator, Service);
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tech178 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    // The text task uses the same key-name indirection as the HDF5 writer.
                    // CalcOutputTextFile, ItemsSeperatorChar and ItemsListArrayName hold context
                    // key names, not the path, separator or list themselves. Only
                    // list_StiffenerYielding is dumped.
                    GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile mytask178 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
                    tech178["TextfilePath"] = textPath;
                    mytask178.CalcOutputTextFile = "TextfilePath";
                    tech178["TextSeparator"] = separator;
                    mytask178.ItemsSeperatorChar = "TextSeparator";
                    tech178["yieldingResultsStiffenersArray"] = list_StiffenerYielding;
                    mytask178.ItemsListArrayName = "yieldingResultsStiffenersArray";
                    // This task is run through its one-argument Execute overload, with only the
                    // context.
                    mytask178.Execute(tech178);
                }

                // Stiffener tables written for every panel follow, using the lists as the
                // stiffener loop left them.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec179 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec179["HDF5Path"] = HDF5Path;
                tec179["minThicknessGroupPath"] = strMinThicknessGroupPath;
                tec179["minThicknessResultsStiffenersArray"] = list_StiffenerMinThickness;
                tec179["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "Stiffener", ItemArrayName = "minThicknessResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec179);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec180 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec180["HDF5Path"] = HDF5Path;
                tec180["slendernessGroupPath"] = strSlendernessGroupPath;
                tec180["slendernessResultsStiffenersArray"] = list_StiffenerSlenderness;
                tec180["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "slendernessResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec180);

                // Highest_Z_req_stiffeners is written now, before the transverse phase hands the
                // same list to its Initialize call and to transverse yielding. The TRV table later
                // reads the same variable.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec181 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec181["HDF5Path"] = HDF5Path;
                tec181["yieldingGroupPath"] = strYieldingGroupPath;
                tec181["highestZreqStiffeners"] = list_highestZreq_stiffeners;
                tec181["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_stiffeners", ItemArrayName = "highestZreqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec181);

                // These ice and polar frame lists hold the stiffener-phase state. The same
                // variables are written again after the transverse loop, as
                // IceClassTransverseStiffenerResults and PolarClassTransverseStiffenerResults.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec182 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec182["HDF5Path"] = HDF5Path;
                tec182["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec182["iceClassFrameRequirementArray"] = list_iceClassFrameRequirement;
                tec182["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassStiffenerResults", ItemArrayName = "iceClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec182);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec183 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec183["HDF5Path"] = HDF5Path;
                tec183["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec183["polarClassFrameRequirementArray"] = list_polarClassFrameRequirement;
                tec183["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassStiffenerResults", ItemArrayName = "polarClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec183);

                // Bottom-frame polar results come only from the longitudinal stiffener ice call
                // and are written only here.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec184 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec184["HDF5Path"] = HDF5Path;
                tec184["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec184["polarClassBottomFrameRequirementArray"] = list_polarClassBottomFrameRequirement;
                tec184["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassBottomStiffenerResults", ItemArrayName = "polarClassBottomFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec184);

                // Connection strength tables are written after the stiffener loop. The main, aft
                // and fwd lists go to Stiffeners, HighestAftStiffeners and HighestFwdStiffeners,
                // all with key column 6.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec185 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec185["HDF5Path"] = HDF5Path;
                tec185["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec185["connectionStrengthResultsArray"] = list_ConnectionStrengthStiffeners;
                tec185["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "connectionStrengthResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec185);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec186 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec186["HDF5Path"] = HDF5Path;
                tec186["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec186["connectionStrengthResultsAftArray"] = list_ConnectionStrengthAftStiffeners;
                tec186["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestAftStiffeners", ItemArrayName = "connectionStrengthResultsAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec186);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec187 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec187["HDF5Path"] = HDF5Path;
                tec187["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec187["connectionStrengthResultsFwdArray"] = list_ConnectionStrengthFwdStiffeners;
                tec187["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestFwdStiffeners", ItemArrayName = "connectionStrengthResultsFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec187);

                // Each context key here is tied by name to the writer's ItemArrayName. If the key
                // and that name are renamed separately, the writer looks up an entry that is not
                // there.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec188 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec188["HDF5Path"] = HDF5Path;
                tec188["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec188["sigmaWUtilizationAftArray"] = list_SigmaWUtilizationForwardStiffeners;
                tec188["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "UtilSigWAftStiffeners", ItemArrayName = "sigmaWUtilizationAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec188);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec189 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec189["HDF5Path"] = HDF5Path;
                tec189["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec189["sigmaWUtilizationFwdArray"] = list_SigmaWUtilizationAftStiffeners;
                tec189["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "UtilSigWFwdStiffeners", ItemArrayName = "sigmaWUtilizationFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec189);

                // Impact connection tables use key column 5, not the 6 used by the connection
                // tables above.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec190 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec190["HDF5Path"] = HDF5Path;
                tec190["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec190["connectionStrengthImpactResultsArray"] = list_ConnectionStrengthStiffenersImpact;
                tec190["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "StiffenersImpact", ItemArrayName = "connectionStrengthImpactResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec190);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec191 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec191["HDF5Path"] = HDF5Path;
                tec191["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec191["connectionStrengthImpactResultsAftArray"] = list_ConnectionStrengthAftStiffenersImpact;
                tec191["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestAftStiffenersImpact", ItemArrayName = "connectionStrengthImpactResultsAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec191);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec192 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec192["HDF5Path"] = HDF5Path;
                tec192["connectionStrengthGroupPath"] = strPanelsConnectionStrengthGroupPath;
                tec192["connectionStrengthImpactResultsFwdArray"] = list_ConnectionStrengthFwdStiffenersImpact;
                tec192["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestFwdStiffenersImpact", ItemArrayName = "connectionStrengthImpactResultsFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec192);

                // All three welding stiffener tables use key column 7.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec193 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec193["HDF5Path"] = HDF5Path;
                tec193["weldingGroupPath"] = strWeldingGroupPath;
                tec193["weldingStiffenerResultsArray"] = list_WeldingEdgeStiffener;
                tec193["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "weldingGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "weldingStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults", ReplaceKeyColumnIndex = 7, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec193);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec194 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec194["HDF5Path"] = HDF5Path;
                tec194["weldingGroupPath"] = strWeldingGroupPath;
                tec194["weldingStiffenerResultsAftArray"] = list_WeldingMainFrame;
                tec194["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "weldingGroupPath", HDF5Table = "HighestAftStiffeners", ItemArrayName = "weldingStiffenerResultsAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults", ReplaceKeyColumnIndex = 7, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec194);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec195 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec195["HDF5Path"] = HDF5Path;
                tec195["weldingGroupPath"] = strWeldingGroupPath;
                tec195["weldingStiffenerResultsFwdArray"] = list_WeldingBetweenStiffener;
                tec195["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "weldingGroupPath", HDF5Table = "HighestFwdStiffeners", ItemArrayName = "weldingStiffenerResultsFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults", ReplaceKeyColumnIndex = 7, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec195);

                // Like the Z table, Highest_tw_req_stiffeners is written before the transverse
                // phase passes the same list on.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec196 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec196["HDF5Path"] = HDF5Path;
                tec196["yieldingGroupPath"] = strYieldingGroupPath;
                tec196["highestTwReqStiffeners"] = list_highestTwReq_stiffeners;
                tec196["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_stiffeners", ItemArrayName = "highestTwReqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec196);

                // stiffener_buckling_summary_list is written here as StiffenerBucklingAggregated,
                // and again after the transverse loop as TRVStiffenerBucklingAggregated.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec197 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec197["HDF5Path"] = HDF5Path;
                tec197["bucklingGroupPath"] = strBucklingGroupPath;
                tec197["weakestBucklingStiffeners"] = stiffener_buckling_summary_list;
                tec197["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerBucklingAggregated", ItemArrayName = "weakestBucklingStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec197);
                // The S11A summary table needs only the ship flag, not ExtendedOutput.
                if (theShip.ApplicableRules.IsContainerWithS11A)
                {
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec198 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec198["HDF5Path"] = HDF5Path;
                    tec198["bucklingGroupPath"] = strBucklingGroupPath;
                    tec198["xS11AresultsSBArray"] = list_StiffenerBuckling_Summary;
                    tec198["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerBucklingS11AAggregated", ItemArrayName = "xS11AresultsSBArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec198);
                }

                // The berthing, membrane, gas tank and sea impact stiffener tables read the
                // per-panel lists declared at the top of the panel loop.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec199 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec199["HDF5Path"] = HDF5Path;
                tec199["yieldingGroupPath"] = strYieldingGroupPath;
                tec199["stiffenerBerthingImpactResultArray"] = list_stiffenerBerthingImpactResultV2;
                tec199["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerBerthingImpact", ItemArrayName = "stiffenerBerthingImpactResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBerthingImpactResult", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec199);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec200 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec200["HDF5Path"] = HDF5Path;
                tec200["yieldingGroupPath"] = strYieldingGroupPath;
                tec200["stiffenerSupportingMembraneTankResultArray"] = list_stiffenerSupportingMembraneTank;
                tec200["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSupportingMembraneTank", ItemArrayName = "stiffenerSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec200);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec201 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec201["HDF5Path"] = HDF5Path;
                tec201["yieldingGroupPath"] = strYieldingGroupPath;
                tec201["stiffenerOfIndependentGasTankResultArray"] = list_stiffenerOfIndependentGasTank;
                tec201["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerOfIndependentGasTank", ItemArrayName = "stiffenerOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec201);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec202 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec202["HDF5Path"] = HDF5Path;
                tec202["yieldingGroupPath"] = strYieldingGroupPath;
                tec202["stiffenerSeaImpactResultList"] = list_stiffenerSeaImpactResultV2;
                tec202["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenersSeaImpact", ItemArrayName = "stiffenerSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec202);

                // Starts the transverse phase. It receives several lists after their
                // stiffener-phase writes: the highest Z and tw lists, the summary list, and the
                // ice and polar frame lists. Whatever this call does to them sets the starting
                // state of the matching transverse tables.
                Initialize_Result_Arrays0a09927d_cff4_4a8e_a039_79b385143cf9(ref list_TrvStiffenerBuckling, ref list_StiffenerSpanBuckling, ref list_MainFrameBuckling, ref list_TrvStiffenerIntermediateBuckling, ref list_StiffenerSpanIntermediateBuckling, ref list_MainFrameIntermediateBuckling, ref list_TrvStiffenerSlenderness, ref list_StiffenerSpanSlenderness, ref list_MainFrameSlenderness, ref list_TrvStiffenerYielding, ref list_TrvStiffenerMinThickness, ref list_StiffenerSpansMinThickness, ref list_MainFramesMinThickness, ref list_WeldingTrvStiffener, ref list_highestZreq_stiffeners, ref list_highestZreq_stiffener_spans, ref list_yc, ref list_highestTwReq_stiffeners, ref list_highestTwReq_stiffener_spans, ref list_tk, ref stiffener_buckling_summary_list, ref buckling_summary_stiffener_spans, ref list_highestZreq_MainFrames, ref list_highestTwreq_MainFrames, ref list_HighestAshreq_MainFrames, ref buckling_summary_mainFrames, ref list_iceClassFrameRequirement, ref list_polarClassFrameRequirement, ref list_trvStiffenerSupportingMembraneTank, ref list_stiffenerSpanSupportingMembraneTank, ref list_trvStiffenerOfIndependentGasTank, ref list_stiffenerSpanOfIndependentGasTank, ref list_iceClassTrvFrameRequirement, ref list_iceClassFrameRequirementSpan, ref list_polarClassTrvFrameRequirement, ref list_polarClassFrameRequirementSpan, ref list_stiffenerTrvSeaImpactResult, ref list_stiffenerSpanSeaImpactResult, Service);

                // Get results - trv stff.
                // [HDF5] Ext results - Transverse stiffener table
                for (int PR_TRV_ST_index = 0, trvStiffenerCount = pr_PLATE_PANEL.AllPrTransverseStiffeners.Count, PR_TRV_ST_index_limit = trvStiffenerCount; PR_TRV_ST_index < PR_TRV_ST_index_limit; PR_TRV_ST_index++)
                {
                    // For each transverse stiffener the span loop runs first and the
                    // whole-stiffener calls after it. Several records are passed to both: the
                    // minimum thickness record, the intermediate buckling record, both main-frame
                    // records, the ice records, the sea impact result and the membrane and
                    // gas-tank locals. The whole-stiffener calls therefore see what the last span
                    // left in them.
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
                    prTrvStiffener = pr_PLATE_PANEL.AllPrTransverseStiffeners[PR_TRV_ST_index];
                    // These locals are declared per transverse stiffener. Each starts null or 0
                    // for every stiffener and keeps its value across that stiffener's spans. A
                    // stiffener with no spans skips the span loop and hands them unchanged to the
                    // whole-stiffener calls.
                    RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults pr_TrvStiffenerYielding = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults pr_MainFrameYielding = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults intermediate_buckling_results = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults pr_trv_stiff_min_thickness = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults pr_trv_stiff_slenderness = null;
                    RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults pr_trvStiffener_mf_yielding = null;
                    RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults pr_trvStiffener_mf_intermediate_buckling = null;
                    System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult> ptrv_temp_list_supporting_membrane = null;
                    // One counter goes to the span membrane and gas tank calls and then to the
                    // whole-stiffener membrane and gas tank calls. It restarts at 0 for the next
                    // transverse stiffener.
                    int Highest_supporting_membrane_tank_TRV_stiffener_number = 0;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult pr_TRV_stiff_supporting_membrane = null;
                    RuleInterfaces.MELVENIX_RV5.IceClassFrameResult pr_ice_class_trv = null;
                    RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polar_class_trv_des_pressure_frame_requirement_result_st_bottom = null;
                    System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult> ptrv_temp_list_independent_gas_tank = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult pr_TRV_stiffener_independent_gas_tank = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult lstiffenerSeaImpactResult = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult lstiffenerSeaImpactSpanResult = null;
                    RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult pr_trvStiffenerSeaImpactResult = null;
                    // The span count is cached per transverse stiffener. Two stiffeners with 3
                    // spans and 1 span run the span body 4 times and the whole-stiffener body
                    // twice. Most span calls also receive prTrvStiffener, so a span result is
                    // produced with its owning stiffener in reach.
                    for (int PR_TRVST_instance_index = 0, stiffenerSpanCount = prTrvStiffener.StiffenerSpans.Count, PR_TRVST_instance_index_limit = stiffenerSpanCount; PR_TRVST_instance_index < PR_TRVST_instance_index_limit; PR_TRVST_instance_index++)
                    {
                        OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffSAtL = null;
                        pcStiffSAtL = prTrvStiffener.StiffenerSpans[PR_TRVST_instance_index];
                        // Span locals restart for each span. trv_Stiffener_span_instance_number
                        // goes only to the span bow impact call.
                        int trv_Stiffener_span_instance_number = 0;
                        RuleInterfaces.MELVENIX_RV5.BowImpactStiffener prBowImpactStiffenerStiffenerVersion = null;
                        RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult pr_stiffenerSeaImpactSpanResult = null;
                        RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult prStiffenerSeaImpactResult = null;
                        System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult> ptrv_temp_span_list_independent_sas_tank = null;
                        RuleInterfaces.MELVENIX_RV5.IceClassFrameResult pr_ice_class_trv_span = null;
                        RuleInterfaces.MELVENIX_RV5.IceClassFrameResult pr_ice_class_span_frame = null;
                        // Span minimum thickness receives the stiffener-level
                        // pr_trv_stiff_min_thickness, which the whole-stiffener minimum thickness
                        // call receives after the span loop.
                        Get_span_min_thickness(ref list_StiffenerSpansMinThickness, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pcStiffSAtL, ref pr_trv_stiff_min_thickness, Service);
                        // Span yielding shares pr_HighestZreqVal, list_yc and list_tk with
                        // transverse yielding. It also uses the _span maxima kept at method level,
                        // which carry over between transverse stiffeners and panels.
                        Get_span_yielding(ref list_StiffenerSpanYielding, ref highest_Tmin_PL_CA, ref pr_HighestZreqVal, ref list_highestZreq_stiffener_spans, ref list_yc, ref list_highestTwReq_stiffener_spans, ref list_tk, ref Highest_zReq_span, ref Highest_tw_req_span, ref Highest_Zreq_CA_span, ref Highest_Twreq_CA_span, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref norm_Stress_Type, ref panel_theNeo, ref pcStiffSAtL, ref prTrvStiffener, Service);
                        // Span buckling receives the span ratios and
                        // buckling_summary_stiffener_spans. It shares pr_WSP,
                        // stiffener_buckling_summary and intermediate_buckling_results with the
                        // whole-stiffener buckling call.
                        Get_span_buckling(ref XPos, ref list_StiffenerSpanBuckling, ref list_StiffenerSpanIntermediateBuckling, ref pr_WSP, ref stiffener_buckling_summary, ref buckling_summary_stiffener_spans, ref Highest_Stiffener_spans_zRatio, ref Highest_Stiffener_spans_tRatio, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref panel_theNeo, ref pcStiffSAtL, ref prTrvStiffener, ref intermediate_buckling_results, Service);
                        // Get results - bow impact
                        Get_span_bow_impact(ref list_BowImpactStiffenerSpanResults, ref l_st_instance, ref pcStiffSAtL, ref trv_Stiffener_span_instance_number, ref prBowImpactStiffenerStiffenerVersion, ref prTrvStiffener, Service);
                        // Sea impact receives the stiffener-level lstiffenerSeaImpactResult, which
                        // the transverse sea impact call receives after the loop. The membrane,
                        // gas tank, ice and main-frame calls that follow each share a
                        // stiffener-level record in the same way. pr_HighestZreq and result_WSP
                        // reach the main-frame calls from method level.
                        Get_span_sea_impact(ref list_stiffenerSpanSeaImpactResult, ref lstiffenerSeaImpactResult, ref pcStiffSAtL, ref pr_stiffenerSeaImpactSpanResult, ref prStiffenerSeaImpactResult, ref prTrvStiffener, Service);
                        // Get results - stiffeners supporrting membrane tank pressure
                        Get_span_supp_membrane_tanks(ref list_stiffenerSpanSupportingMembraneTank, ref pr_TRV_stiff_supporting_membrane, ref pcStiffSAtL, ref Highest_supporting_membrane_tank_TRV_stiffener_number, ref prTrvStiffener, ref ptrv_temp_list_supporting_membrane, Service);
                        // Get results - independent gas tank pressure
                        Get_span_independent_tank(ref list_stiffenerSpanOfIndependentGasTank, ref pr_TRV_stiffener_independent_gas_tank, ref pcStiffSAtL, ref ptrv_temp_span_list_independent_sas_tank, ref Highest_supporting_membrane_tank_TRV_stiffener_number, ref prTrvStiffener, Service);
                        // Get results - slenderness
                        Get_span_slenderness(ref list_StiffenerSpanSlenderness, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref pcStiffSAtL, Service);
                        // Get results - ice Class
                        Get_span_ice(ref list_iceClassFrameRequirementSpan, ref list_polarClassFrameRequirementSpan, ref pr_ice_class_span_frame, ref pr_ice_class_trv, ref polar_class_trv_des_pressure_frame_requirement_result_st_bottom, ref pcStiffSAtL, ref pr_ice_class_trv_span, ref prTrvStiffener, Service);
                        // Get MF results - Mainframe yielding results
                        Get_mainframe_yielding(ref pr_HighestZreq, ref l_PL_instance, ref l_st_instance, ref pcStiffSAtL, ref prTrvStiffener, ref pr_trvStiffener_mf_yielding, Service);
                        // Get MF results - Mainframe buckling results
                        Get_main_frame_buckling(ref result_WSP, ref l_PL_instance, ref l_st_instance, ref pcStiffSAtL, ref prTrvStiffener, ref pr_trvStiffener_mf_intermediate_buckling, Service);
                    }

                    // Get TRV  results - Transverse Stiffener yielding results
                    Get_TRV_stiff_Yielding_Results(ref XPos, ref list_TrvStiffenerYielding, ref pr_HighestZreqVal, ref list_highestZreq_stiffeners, ref list_yc, ref list_highestTwReq_stiffeners, ref list_tk, ref Highest_zReq, ref Highest_tw_req, ref Highest_Zreq_CA, ref Highest_Twreq_CA, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref norm_Stress_Type, ref pr_TrvStiffenerYielding, ref prTrvStiffener, ref pr_MainFrameYielding, Service);
                    // Get TRV results - Transverse stiffener buckling results
                    Get_TRV_Stiff_Buckling_Results(ref XPos, ref list_TrvStiffenerBuckling, ref list_TrvStiffenerIntermediateBuckling, ref pr_WSP, ref stiffener_buckling_summary, ref stiffener_buckling_summary_list, ref Highest_zRatio, ref Highest_tRatio, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref panel_theNeo, ref prTrvStiffener, ref intermediate_buckling_results, Service);
                    // Get TRV results - Minimum thicknesses
                    Get_Minimum_Thickness_Requirementsa539e0ec_07ee_4cd1_939d_d1b166798e30(ref list_TrvStiffenerMinThickness, ref list_MainFramesMinThickness, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref prTrvStiffener, ref pr_trv_stiff_min_thickness, Service);
                    // Get TRV results - Slenderness results
                    Get_Slenderness_Results15ecd656_07ee_4365_ada8_d2e1bf08bfbf(ref list_TrvStiffenerSlenderness, ref list_MainFrameSlenderness, ref highest_Tmin_PL_CA, ref l_PL_instance, ref l_st_instance, ref panel_theNeo, ref prTrvStiffener, ref pr_trv_stiff_slenderness, Service);
                    // Get TRV results - Main frame yielding results
                    Get_Main_Frame_yielding_Results(ref list_MainFrameYielding, ref list_MainFrameBracketYielding, ref highest_Tmin_PL_CA, ref pr_HighestZreq, ref list_highestZreq_MainFrames, ref list_highestTwreq_MainFrames, ref list_HighestAshreq_MainFrames, ref Highest_zReq, ref Highest_tw_req, ref Highest_Zreq_CA, ref Highest_Twreq_CA, ref Highest_Ash_req, ref Highest_Ash_req_CA, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref norm_Stress_Type, ref Highest_MainFrame_zReq_number, ref panel_theNeo, ref prTrvStiffener, ref pr_trvStiffener_mf_yielding, Service);
                    // Get TRV results - Main frame buckling results
                    Get_Main_Frame_buckling_Results(ref XPos, ref list_MainFrameBuckling, ref list_MainFrameIntermediateBuckling, ref stiffener_buckling_summary, ref result_WSP, ref buckling_summary_mainFrames, ref Highest_zRatio, ref Highest_tRatio, ref l_PL_instance, ref l_st_instance, ref l_span_instance, ref panel_theNeo, ref prTrvStiffener, ref pr_trvStiffener_mf_intermediate_buckling, Service);
                    // TRV results - stiffeners supporrting membrane tank pressure
                    Get_Trv_Stiff_Supporting_Membrane_Tank_Results(ref highest_Tmin_PL_CA, ref list_trvStiffenerSupportingMembraneTank, ref pr_TRV_stiff_supporting_membrane, ref Highest_supporting_membrane_tank_TRV_stiffener_number, ref prTrvStiffener, ref ptrv_temp_list_supporting_membrane, Service);
                    // Get TRV results - Trv ice class and polar results
                    Get_Trv_Stiff_Ice_class_Data(ref list_iceClassFrameRequirement, ref list_polarClassFrameRequirement, ref list_iceClassTrvFrameRequirement, ref list_polarClassTrvFrameRequirement, ref pr_ice_class_trv, ref polar_class_trv_des_pressure_frame_requirement_result_st_bottom, ref prTrvStiffener, Service);
                    // Get TRV results - Trv welding results
                    Get_trv_stiff_welding_data(ref list_WeldingTrvStiffener, ref prTrvStiffener, Service);
                    // Get results - bow impact
                    Get_bow_impact_results4e778581_f33a_490f_9569_218b47d689fe(ref list_BowImpactTrvStiffenerResults, ref prTrvStiffener, Service);
                    // Get results - independent gas tank pressure
                    Get_Independent_Gas_Tank_Trv_Stiff_Results(ref highest_Tmin_PL_CA, ref list_trvStiffenerOfIndependentGasTank, ref ptrv_temp_list_independent_gas_tank, ref pr_TRV_stiffener_independent_gas_tank, ref Highest_supporting_membrane_tank_TRV_stiffener_number, ref prTrvStiffener, Service);
                    // Sea impact
                    Get_trv_stiff_sea_impact_result(ref list_stiffenerTrvSeaImpactResult, ref lstiffenerSeaImpactResult, ref lstiffenerSeaImpactSpanResult, ref pr_trvStiffenerSeaImpactResult, ref prTrvStiffener, Service);
                }

                // Extended transverse tables, covering span and main-frame buckling and bow
                // impact. None of these lists is written anywhere else in this method.
                if (ExtendedOutput)
                {
                    //// TRV Stiffener results - yielding
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec203 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec203["HDF5Path"] = HDF5Path;
                    tec203["yieldingGroupPath"] = strYieldingGroupPath;
                    tec203["yieldingResultsTrvStiffenersArray"] = list_TrvStiffenerYielding;
                    tec203["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "yieldingResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec203);

                    //// TRV Stiffener results - buckling results
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec204 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec204["HDF5Path"] = HDF5Path;
                    tec204["bucklingGroupPath"] = strBucklingGroupPath;
                    tec204["bucklingResultsTrvStiffenersArray"] = list_TrvStiffenerBuckling;
                    tec204["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "bucklingResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec204);

                    // TRV Stiffener span results - buckling results
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec205 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec205["HDF5Path"] = HDF5Path;
                    tec205["bucklingGroupPath"] = strBucklingGroupPath;
                    tec205["bucklingResultsStiffenerSpansArray"] = list_StiffenerSpanBuckling;
                    tec205["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "bucklingResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec205);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec206 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec206["HDF5Path"] = HDF5Path;
                    tec206["bucklingGroupPath"] = strBucklingGroupPath;
                    tec206["bucklingIntermediateResultsTrvStiffenersArray"] = list_TrvStiffenerIntermediateBuckling;
                    tec206["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "TransverseStiffenersIntermediate", ItemArrayName = "bucklingIntermediateResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec206);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec207 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec207["HDF5Path"] = HDF5Path;
                    tec207["bucklingGroupPath"] = strBucklingGroupPath;
                    tec207["bucklingIntermediateResultsStiffenerSpansArray"] = list_StiffenerSpanIntermediateBuckling;
                    tec207["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerSpansIntermediate", ItemArrayName = "bucklingIntermediateResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec207);

                    // TRV Mainframe and brackets span results - yielding results
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec208 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec208["HDF5Path"] = HDF5Path;
                    tec208["yieldingGroupPath"] = strYieldingGroupPath;
                    tec208["yieldingResultsMainFramesArray"] = list_MainFrameYielding;
                    tec208["XPositionInmm"] = XPositionInmm;
                    // Main-frame yielding uses key column 4, and main-frame buckling uses 3.
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "MainFrames", ItemArrayName = "yieldingResultsMainFramesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec208);

                    // TRV Mainframe and brackets span results - buckling results
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec209 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec209["HDF5Path"] = HDF5Path;
                    tec209["bucklingGroupPath"] = strBucklingGroupPath;
                    tec209["bucklingResultsMainFrameArray"] = list_MainFrameBuckling;
                    tec209["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "MainFrames", ItemArrayName = "bucklingResultsMainFrameArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec209);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec210 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec210["HDF5Path"] = HDF5Path;
                    tec210["bucklingGroupPath"] = strBucklingGroupPath;
                    tec210["bucklingIntermediateResultsMainFrameArray"] = list_MainFrameIntermediateBuckling;
                    tec210["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "MainFramesIntermediate", ItemArrayName = "bucklingIntermediateResultsMainFrameArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec210);

                    // TRV Bow impact results
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec211 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec211["HDF5Path"] = HDF5Path;
                    tec211["yieldingGroupPath"] = strYieldingGroupPath;
                    tec211["bowImpactTrvStiffenerResultsArray"] = list_BowImpactTrvStiffenerResults;
                    tec211["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffeners_BowImpact", ItemArrayName = "bowImpactTrvStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener", ReplaceKeyColumnIndex = 9, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec211);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec212 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    tec212["HDF5Path"] = HDF5Path;
                    tec212["yieldingGroupPath"] = strYieldingGroupPath;
                    tec212["bowImpactStiffenerSpanResultsArray"] = list_BowImpactStiffenerSpanResults;
                    tec212["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpans_BowImpact", ItemArrayName = "bowImpactStiffenerSpanResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener", ReplaceKeyColumnIndex = 9, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec212);
                }

                // Transverse tables written for every panel. Span and main-frame lists share
                // groups with the transverse ones and are told apart by table name.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec213 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec213["HDF5Path"] = HDF5Path;
                tec213["minThicknessGroupPath"] = strMinThicknessGroupPath;
                tec213["minThicknessResultsTrvStiffenersArray"] = list_TrvStiffenerMinThickness;
                tec213["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "minThicknessResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec213);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec214 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec214["HDF5Path"] = HDF5Path;
                tec214["minThicknessGroupPath"] = strMinThicknessGroupPath;
                tec214["minThicknessResultsStiffenersSpanArray"] = list_StiffenerSpansMinThickness;
                tec214["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "minThicknessResultsStiffenersSpanArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec214);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec215 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec215["HDF5Path"] = HDF5Path;
                tec215["slendernessGroupPath"] = strSlendernessGroupPath;
                tec215["slendernessResultsTrvStiffenersArray"] = list_TrvStiffenerSlenderness;
                tec215["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "slendernessResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec215);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec216 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec216["HDF5Path"] = HDF5Path;
                tec216["slendernessGroupPath"] = strSlendernessGroupPath;
                tec216["slendernessResultsStiffenerSpansArray"] = list_StiffenerSpanSlenderness;
                tec216["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "slendernessResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec216);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec217 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec217["HDF5Path"] = HDF5Path;
                tec217["minThicknessGroupPath"] = strMinThicknessGroupPath;
                tec217["minThicknessResultsMainFramesArray"] = list_MainFramesMinThickness;
                tec217["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "MainFrames", ItemArrayName = "minThicknessResultsMainFramesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec217);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec218 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec218["HDF5Path"] = HDF5Path;
                tec218["slendernessGroupPath"] = strSlendernessGroupPath;
                tec218["slendernessResultsMainFramesArray"] = list_MainFrameSlenderness;
                tec218["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "MainFrames", ItemArrayName = "slendernessResultsMainFramesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec218);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec219 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec219["HDF5Path"] = HDF5Path;
                tec219["yieldingGroupPath"] = strYieldingGroupPath;
                tec219["yieldingResultsMainFrameBracketsArray"] = list_MainFrameBracketYielding;
                tec219["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "MainFrameBrackets", ItemArrayName = "yieldingResultsMainFrameBracketsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec219);

                // The highest Z and tw lists written here are the variables written as stiffener
                // tables earlier in this panel. By now the transverse Initialize call and
                // transverse yielding have also received them. The span lists go to their own
                // tables.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec220 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec220["HDF5Path"] = HDF5Path;
                tec220["yieldingGroupPath"] = strYieldingGroupPath;
                tec220["highestZreqStiffeners"] = list_highestZreq_stiffeners;
                tec220["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_TRVstiffeners", ItemArrayName = "highestZreqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec220);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec221 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec221["HDF5Path"] = HDF5Path;
                tec221["yieldingGroupPath"] = strYieldingGroupPath;
                tec221["highestZreqStiffenerSpans"] = list_highestZreq_stiffener_spans;
                tec221["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_StiffenerSpans", ItemArrayName = "highestZreqStiffenerSpans", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec221);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec222 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec222["HDF5Path"] = HDF5Path;
                tec222["yieldingGroupPath"] = strYieldingGroupPath;
                tec222["highestTwReqStiffeners"] = list_highestTwReq_stiffeners;
                tec222["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_TRVstiffeners", ItemArrayName = "highestTwReqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec222);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec223 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec223["HDF5Path"] = HDF5Path;
                tec223["yieldingGroupPath"] = strYieldingGroupPath;
                tec223["highestTwReqStiffenerSpans"] = list_highestTwReq_stiffener_spans;
                tec223["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_StiffenerSpans", ItemArrayName = "highestTwReqStiffenerSpans", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec223);

                // Transverse and span buckling summaries. The transverse table reuses
                // stiffener_buckling_summary_list, which transverse buckling receives by ref.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec224 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec224["HDF5Path"] = HDF5Path;
                tec224["bucklingGroupPath"] = strBucklingGroupPath;
                tec224["weakestBucklingStiffeners"] = stiffener_buckling_summary_list;
                tec224["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "TRVStiffenerBucklingAggregated", ItemArrayName = "weakestBucklingStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec224);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec225 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec225["HDF5Path"] = HDF5Path;
                tec225["bucklingGroupPath"] = strBucklingGroupPath;
                tec225["weakestBucklingStiffenerSpans"] = buckling_summary_stiffener_spans;
                tec225["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerSpanBucklingAggregated", ItemArrayName = "weakestBucklingStiffenerSpans", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec225);

                // The main-frame maxima tables read the lists given to
                // Get_Main_Frame_yielding_Results. The main-frame buckling summary reads the list
                // given to main-frame buckling.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec226 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec226["HDF5Path"] = HDF5Path;
                tec226["yieldingGroupPath"] = strYieldingGroupPath;
                tec226["highestZreqMainFrames"] = list_highestZreq_MainFrames;
                tec226["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_MainFrames", ItemArrayName = "highestZreqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec226);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec227 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec227["HDF5Path"] = HDF5Path;
                tec227["yieldingGroupPath"] = strYieldingGroupPath;
                tec227["highestTwReqMainFrames"] = list_highestTwreq_MainFrames;
                tec227["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_MainFrames", ItemArrayName = "highestTwReqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec227);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec228 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec228["HDF5Path"] = HDF5Path;
                tec228["yieldingGroupPath"] = strYieldingGroupPath;
                tec228["highestAshReqMainFrames"] = list_HighestAshreq_MainFrames;
                tec228["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Ash_req_MainFrames", ItemArrayName = "highestAshReqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec228);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec229 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec229["HDF5Path"] = HDF5Path;
                tec229["bucklingGroupPath"] = strBucklingGroupPath;
                tec229["weakestBucklingMainFrames"] = buckling_summary_mainFrames;
                tec229["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "MainFrameBucklingAggregated", ItemArrayName = "weakestBucklingMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec229);

                // The membrane and gas tank tables for transverse stiffeners and spans all use key
                // column 3.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec230 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec230["HDF5Path"] = HDF5Path;
                tec230["yieldingGroupPath"] = strYieldingGroupPath;
                tec230["transverseStiffenerSupportingMembraneTankResultArray"] = list_trvStiffenerSupportingMembraneTank;
                tec230["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffenerSupportingMembraneTank", ItemArrayName = "transverseStiffenerSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec230);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec231 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec231["HDF5Path"] = HDF5Path;
                tec231["yieldingGroupPath"] = strYieldingGroupPath;
                tec231["stiffenerSpanSupportingMembraneTankResultArray"] = list_stiffenerSpanSupportingMembraneTank;
                tec231["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpanSupportingMembraneTank", ItemArrayName = "stiffenerSpanSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec231);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec232 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec232["HDF5Path"] = HDF5Path;
                tec232["yieldingGroupPath"] = strYieldingGroupPath;
                tec232["transverseStiffenerOfIndependentGasTankResultArray"] = list_trvStiffenerOfIndependentGasTank;
                tec232["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffenerOfIndependentGasTank", ItemArrayName = "transverseStiffenerOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec232);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec233 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec233["HDF5Path"] = HDF5Path;
                tec233["yieldingGroupPath"] = strYieldingGroupPath;
                tec233["stiffenerSpanOfIndependentGasTankResultArray"] = list_stiffenerSpanOfIndependentGasTank;
                tec233["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpanOfIndependentGasTank", ItemArrayName = "stiffenerSpanOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec233);

                // IceClassTransverseStiffenerResults reads list_iceClassFrameRequirement, the
                // variable already written as IceClassStiffenerResults in this panel. The
                // transverse Initialize call and the transverse ice call come between the two
                // writes.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec234 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec234["HDF5Path"] = HDF5Path;
                tec234["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec234["iceClassFrameRequirementArray"] = list_iceClassFrameRequirement;
                tec234["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassTransverseStiffenerResults", ItemArrayName = "iceClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec234);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec235 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec235["HDF5Path"] = HDF5Path;
                tec235["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec235["iceClassFrameRequirementSpanArray"] = list_iceClassFrameRequirementSpan;
                tec235["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassStiffenerSpanResults", ItemArrayName = "iceClassFrameRequirementSpanArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec235);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec236 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec236["HDF5Path"] = HDF5Path;
                tec236["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec236["polarClassFrameRequirementArray"] = list_polarClassFrameRequirement;
                tec236["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassTransverseStiffenerResults", ItemArrayName = "polarClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec236);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec237 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec237["HDF5Path"] = HDF5Path;
                tec237["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec237["polarClassFrameRequirementSpanArray"] = list_polarClassFrameRequirementSpan;
                tec237["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassStiffenerSpanResults", ItemArrayName = "polarClassFrameRequirementSpanArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec237);

                // The main-frame ice and polar tables read the Trv ice and polar lists.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec238 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec238["HDF5Path"] = HDF5Path;
                tec238["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec238["iceClassMainFrameRequirementArray"] = list_iceClassTrvFrameRequirement;
                tec238["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassMainFrameResults", ItemArrayName = "iceClassMainFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec238);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec239 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec239["HDF5Path"] = HDF5Path;
                tec239["iceClassBeltGroupPath"] = strIceClassGroupPath;
                tec239["polarClassMainFrameRequirementArray"] = list_polarClassTrvFrameRequirement;
                tec239["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassMainFrameResults", ItemArrayName = "polarClassMainFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec239);
                // Transverse welding rows use key column 16, like the plate welding rows.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec240 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec240["HDF5Path"] = HDF5Path;
                tec240["weldingGroupPath"] = strWeldingGroupPath;
                tec240["weldingTrvStiffenerResultsArray"] = list_WeldingTrvStiffener;
                tec240["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "weldingGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "weldingTrvStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingTrvStiffenerResults", ReplaceKeyColumnIndex = 16, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec240);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec241 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec241["HDF5Path"] = HDF5Path;
                tec241["yieldingGroupPath"] = strYieldingGroupPath;
                tec241["trvStiffenerSeaImpactResultList"] = list_stiffenerTrvSeaImpactResult;
                tec241["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "TrvStiffenersSeaImpact", ItemArrayName = "trvStiffenerSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec241);

                // This is the last transverse table. After it, the shared lists are handed to
                // Clear_Result_Lists before the next panel's Initialize calls run.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec242 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec242["HDF5Path"] = HDF5Path;
                tec242["yieldingGroupPath"] = strYieldingGroupPath;
                tec242["stiffenerSpanSeaImpactResultList"] = list_stiffenerSpanSeaImpactResult;
                tec242["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpansSeaImpact", ItemArrayName = "stiffenerSpanSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec242);

                // ***********************************************************************
                // *** Clear object lists ***
                // ***********************************************************************
                Clear_Result_Lists(ref list_PlateBuckling, ref list_TrvStiffenerBuckling, ref list_StiffenerSpanBuckling, ref list_MainFrameBuckling, ref list_TrvStiffenerIntermediateBuckling, ref list_StiffenerSpanIntermediateBuckling, ref list_MainFrameIntermediateBuckling, ref list_PlateSlenderness, ref list_TrvStiffenerSlenderness, ref list_StiffenerSpanSlenderness, ref list_MainFrameSlenderness, ref list_PlateYielding, ref list_PlateEPPYielding, ref list_TrvStiffenerYielding, ref list_StiffenerSpanYielding, ref list_MainFrameYielding, ref list_MainFrameBracketYielding, ref list_PlateMinThickness, ref list_TrvStiffenerMinThickness, ref list_StiffenerSpansMinThickness, ref list_MainFramesMinThickness, ref list_PlateEffectiveThickness, ref list_WeldingPlate, ref list_WeldingEdgeStiffener, ref list_WeldingMainFrame, ref list_WeldingBetweenStiffener, ref list_ConnectionStrengthStiffeners, ref list_ConnectionStrengthAftStiffeners, ref list_ConnectionStrengthFwdStiffeners, ref list_ConnectionStrengthStiffenersImpact, ref list_ConnectionStrengthAftStiffenersImpact, ref list_ConnectionStrengthFwdStiffenersImpact, ref list_BowImpactPlateResults, ref list_BowImpactTrvStiffenerResults, ref list_BowImpactStiffenerSpanResults, ref list_PlateGrab, ref list_highest_Tmin_PL, ref buckling_summary_list, Service);
            }

            // Runs once, after every panel has been written, with the path, XPos and ship. No
            // panel is passed to it.
            Call_CCalneFen_WriteExecutedRules_190001(ref HDF5Path, ref XPos, ref theShip, Service);

            // write added PB intermediate results here as these are calculated
            // in GALRETO37_CA_Add_Pl_Shear. 
            if (ExtendedOutput)
            {
                // The intermediate plate buckling table goes under a root buckling path built from
                // the cross section, not under a panel's group path, because it holds rows from
                // all panels.
                string buckling_root_path = "";
                Set_buckling_root_path(ref crossSection, ref buckling_root_path, Service);
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec3 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tec3["HDF5Path"] = HDF5Path;
                tec3["bucklingGroupRootPath"] = buckling_root_path;
                tec3["plateBucklingIntermediateResultList"] = list_plateBucklingIntermediate;
                tec3["XPositionInmm"] = XPositionInmm;
                // One append writes all the intermediate rows kept across the run, keyed by
                // XPositionInmm at column 5. Without ExtendedOutput those rows are never written.
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupRootPath", HDF5Table = "PlateBucklingIntermediateResults", ItemArrayName = "plateBucklingIntermediateResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingIntermediateResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append }.Execute(null, tec3);
            }

            // Write CA pressure information to hdf5 file if the prescriptive calculation was based
            // on a neo cross section. 
            if ((crossSection.IsFromNEO) & ExtendedOutput)
            {
                // Runs only when both IsFromNEO and ExtendedOutput are true. The non-short-circuit
                // & gives the same result as && for two bools and evaluates both sides; here the
                // right side is only a local flag.
                Write_EPP_pressure_data(ref crossSection, ref HDF5Path, ref prcs, Service);
            }

            // Clear the pr-data object. This is controlled by the MELVENIX_RV5_UsedPreDefXS_Store variable. 
            Clear_pr_objects(ref crossSection, ref prcs, Service);
            // Reached only after Clear_pr_objects returns. A true result therefore means every
            // step above finished without throwing.
            return true;
        }
    }
}
