/*
 * Builds a prescriptive results Word report for a set of cross-section frames. It runs a fixed
 * sequence of data-gathering steps and passes everything to a report generator through a shared
 * execution context. RunLinkCompiled first reads frame numbers, options and optional precomputed
 * values from the context, falling back to an HDF5 results file for calculated positions. It then
 * calls the loader, cross-section, compartment-load, local-result, design-load, weight,
 * hull-girder and ultimate-strength steps, and each step fills its outputs by ref. It finishes by
 * deriving a presence flag per table, writing all values into the context, generating the
 * document, and closing the calculation summary only if no errors were recorded.
 */
using System;
using System.IO;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    //	***********************************************************
    public class CCSRH_WordPrescriptiveReport_Root : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Holds the execution context of the current run; RunLinkCompiled overwrites it on entry,
        /// so it always refers to the context of the most recent call.
        /// </summary>
        private static Allegro.TaskExecution.IExecutionContext context;

        //===============================================================================
        // Local parameters
        public static bool RunLinkCompiled(Allegro.TaskExecution.IExecutionContext cntx)
        //	***********************************************************
        {
            // The context both supplies the inputs and, by the end of the method, carries every
            // gathered table, flag and path to the report generator.
            context = cntx;

            // Locals start empty, null, zero or false. Most are filled only through the ref
            // parameters of the step calls below, so each one must stay declared before the call
            // that fills it.
            string currentUser = "";
            string currentDate = "";
            string calcDate = "";
            string NHVer = "";
            string NHBuild = "";
            // Frame identifiers collected as strings; this list is the frame selection passed to
            // nearly every step and to the report generator.
            Scripting.ListString theFrames = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentList theCompartments = null;
            // The Compartments* views each show one table type over the same compartment list. The
            // bulk-carrier and tanker views stay null unless the ship type calls for them.
            GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList CompartmentsGeneralData = null;
            GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList CompartmentsTankData = null;
            GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList CompartmentsSloshingData = null;
            GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList CompartmentsBulkCargoHoldData = null;
            GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList CompartmentsHatchData = null;
            GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList CompartmentsShearForceCorrectionData = null;
            GALDALOR.Nauticus.Hull.Model.ListFramePosition theFrameTable = null;
            GALDALOR.Nauticus.Hull.Model.ListFramePosition Bhds = null;
            GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection = null;
            string FramePositionsString = "";
            BriraTor.Interfaces.ReportCSProperties localReportCSProperties = null;
            // Load condition lists and their compartment load tables, filled together by the
            // compartment-load step.
            CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition PrescrLoadConds = null;
            GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads = null;
            GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil = null;
            CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FloodLoadConds = null;
            GALDALOR.ShipRules.Common.GroupTable FloodCompLoads = null;
            CTasks_CSRH_WordTrvBhdReport.Interfaces.ListLoadCondition FatigueLoadConds = null;
            GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads = null;
            GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel = null;
            // GrTab* group tables hold plate, stiffener, connection, design-load, hull-girder and
            // ultimate-strength results. The any* flags below are derived from them once they are
            // filled.
            GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffenerData = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabPlateData = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabPlateResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabMainFrameResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabMFBracketResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabCorrBhdResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabCorrBhdTankerResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabConnectionResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabBadStiffenerResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabBadPlateResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabBadCorrBhdResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabBadCorrBhdTankerResults = null;
            RuleInterfaces.CSRH.ListCrossSectionProperties PropertiesArray = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabDLWB = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabDLWS = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabHG = null;
            RuleInterfaces.CSRH.ListCSAnalyses theAnalyses = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabIntactResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabDamageResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabDamCSResults = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabWSLong = null;
            BriraTor.Interfaces.WSLongitudinal WSLongTotal = null;
            BriraTor.Interfaces.ListWSTransverse WSTrvTable = null;
            BriraTor.Interfaces.WSTransverse WSTrvTotal = null;
            // Optional input from the context; it is passed by ref into the local-results step,
            // which may add to it.
            GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ResultStatusPlotElementList = null;
            GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSummaryPlots = null;
            GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSummaryPlots = null;
            GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile TrvStiffenerSummaryPlots = null;
            GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile MainFrameSummaryPlots = null;
            GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile Connection2PSMSummaryPlots = null;
            GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages = null;
            string HDF5Path = "";
            // Loop index and frame count; both are also written to the context after the loop, so
            // their final values matter.
            int iP = 0;
            int iFN = 0;
            GALDALOR.Nauticus.Hull.Model.Ship shipData = null;
            object[] theFrameNumbers = null;
            bool optListComp = false;
            bool optCrossSectCompOnly = false;
            string[] posPresc = null;
            string[] posHULS = null;
            string[] posFat = null;
            string SteelGradeBT = "";
            // Yield stress (ReH*) and material factor (k*) for each of four plating zones; the
            // suffixes match the material ids read from the cross section.
            double ReHBT = 0;
            double kBT = 0;
            string SteelGradeSD = "";
            double ReHSD = 0;
            double kSD = 0;
            string SteelGradeDK = "";
            double ReHDK = 0;
            double kDK = 0;
            string SteelGradeADK = "";
            double ReHADK = 0;
            double kADK = 0;
            bool isAtMidship = false;
            string templateFile = "";
            string templatePath = "";
            string reportPath = "";
            string reportFile = "";
            bool anyPrescrCompLoads = false;
            bool anyPrescrCompLoadsSteelCoil = false;
            bool anyFloodCompLoads = false;
            bool anyFatigueCompLoads = false;
            bool anyStiffenerData = false;
            bool anyTRVStiffenerData = false;
            bool anyPlateData = false;
            bool anyPlateResults = false;
            bool anyStiffenerResults = false;
            bool anyTRVStiffResults = false;
            bool anyAnyStiffenerResults = false;
            bool anyMainFrameResults = false;
            bool anyMFBracketResults = false;
            bool anyCorrBhdResults = false;
            bool anyCorrBhdTankerResults = false;
            bool anyConnectionResults = false;
            bool anyBadStiffenerResults = false;
            bool anyBadPlateResults = false;
            bool anyBadCorrBhdResults = false;
            bool anyBadCorrBhdTankerResults = false;
            bool anyDLSWB = false;
            bool anyDLWB = false;
            bool anyDLSWS = false;
            bool anyDLWS = false;
            bool anyHG = false;
            bool anyIntactResults = false;
            bool anyDamageResults = false;
            bool anyDamCSResults = false;
            bool isHulsChapterRelevant = false;
            bool anyRuleCalculationMessages = false;
            bool anyCompartmentsGeneralData = false;
            bool anyCompartmentsTankData = false;
            bool anyCompartmentsSloshingData = false;
            bool anyCompartmentsBulkCargoHoldData = false;
            bool anyCompartmentsHatchData = false;
            bool anyCompartmentsShearForceCorrectionData = false;
            // Created before the hull-girder step and passed to it by ref, so that step receives
            // an existing table to fill.
            CTasks_CSRH_WordPrescriptiveReport.Interfaces.MinHullGirderSectionReqTable MinHGReqTable = null;

            // Compats mode: Bhds, theFrameTable and theFrameNumbers are in context
            if (context.HasVariable("theFrameTable"))
                theFrameTable = context["theFrameTable"] as GALDALOR.Nauticus.Hull.Model.ListFramePosition;
            // Bulkhead positions are optional as well. The loader at the ship-data step receives
            // them by ref and can supply or replace them.
            if (context.HasVariable("Bhds"))
                Bhds = context["Bhds"] as GALDALOR.Nauticus.Hull.Model.ListFramePosition;
            // FrameNos must be present for the frame loop below, which reads its Length without a
            // null check.
            if (context.HasVariable("FrameNos"))
                theFrameNumbers = context["FrameNos"] as object[];
            // ReportFile is the base name without extension; ".docx" is appended further down.
            reportFile = context["ReportFile"] as string;
            shipData = context["Ship"] as GALDALOR.Nauticus.Hull.Model.Ship;
            // These casts unbox directly, so both options must be present in the context and hold
            // bool values.
            optListComp = (bool)context["optListComp"];
            optCrossSectCompOnly = (bool)context["optCrossSectCompOnly"];

            // Get positions fo plot/tables links
            if (context.HasVariable("posPresc"))
                posPresc = context["posPresc"] as string[];
            // The three position lists are taken from the context only if they exist there; the
            // completeness check after the frame loop decides whether they are recalculated.
            if (context.HasVariable("posHULS"))
                posHULS = context["posHULS"] as string[];
            if (context.HasVariable("posFat"))
                posFat = context["posFat"] as string[];

            // Plot elements from an earlier step are reused if available; otherwise the
            // local-results step starts from null.
            if (context.HasVariable("ResultStatusPlotElementList"))
                ResultStatusPlotElementList = context["ResultStatusPlotElementList"] as GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[];

            // Without a supplied path, results are read from Results.h5 in the ship's report
            // folder; every later HDF5 read and write uses this same path.
            if (context.HasVariable("HDF5Path"))
                HDF5Path = context["HDF5Path"] as string;
            else
                HDF5Path = Path.Combine(shipData.ReportFolder(), "Results.h5");
            // /Compats mode

            currentDate = System.DateTime.Now.ToShortDateString() + ' ' + System.DateTime.Now.ToShortTimeString();
            // Date and user are captured once, at the start of the run, and stored in the context
            // for the report header.
            currentUser = Environment.UserName;
            // Marks the start of this task in the HDF5 calculation summary; the matching end is
            // written only if the run finishes without errors.
            shipData.Calculations.WriteCalcSummaryStart(HDF5Path, @"CSR-H PrescriptiveReport", " ");
            // The calculation date comes from the last aggregation run, the same task later stored
            // as targetTaskName.
            calcDate = shipData.Calculations.LastCalculationDate(HDF5Path, @"CSR-H Aggregation");
            NHVer = shipData.Calculations.NHVersion();
            NHBuild = shipData.Calculations.NHBuild();
            // Builds both the list of frames and a comma-separated display string. For example,
            // FrameNos {"50","60","70"} gives "50, 60, 70", with no separator after the last
            // entry.
            theFrames = new Scripting.ListString();
            iFN = theFrameNumbers.Length;
            FramePositionsString = "";
            for (iP = 0; iP < iFN; iP++)
            {
                // The null-conditional operator lets a null entry add nothing to the display
                // string instead of throwing.
                FramePositionsString += theFrameNumbers[iP]?.ToString();
                // Non-string entries become null in the frame list because of the as cast, even
                // though ToString above still shows them in the display string.
                theFrames.Add(theFrameNumbers[iP] as string);
                // The separator is added only between entries, so a single frame yields just its
                // own number.
                if (iP + 1 < iFN)
                    FramePositionsString += ", ";
            }

            // If any of the three lists is missing from the context, all three are reloaded from
            // the HDF5 file. This overwrites any that were supplied, so the three always come from
            // one source.
            if (!(context.HasVariable("posPresc") && context.HasVariable("posHULS") && context.HasVariable("posFat")))
            {
                posPresc = shipData.Calculations.GetCalculatedPositions(HDF5Path, @"CSR-H Prescriptive");
                posHULS = shipData.Calculations.GetCalculatedPositions(HDF5Path, @"CSR-H Hull Girder Ultimate Strength");
                posFat = shipData.Calculations.GetCalculatedPositions(HDF5Path, @"CSR-H Fatigue");
            }

            // ==== Load data from ship
            CTasks_CSRH_WordTrvBhdReport.Source.CCSRH_WordTrvBhdReport_LoadDataFromShip.RunLinkCompiled(ref shipData, ref theFrameTable, ref Bhds, ref theCompartments, ref theFrameNumbers, ref optListComp, ref optCrossSectCompOnly, null);
            // General, tank and sloshing views are built for every ship type, so their Count
            // checks further down need no null guard.
            CompartmentsGeneralData = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList(theCompartments, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.General);
            CompartmentsTankData = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList(theCompartments, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.Tank);
            CompartmentsSloshingData = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList(theCompartments, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.Sloshing);
            // The bulk-cargo-hold and hatch views exist only when either bulk-carrier rule flag is
            // set; otherwise they remain null and are null-checked when their flags are derived.
            if (shipData.ApplicableRules.IsBulkCarrier || shipData.ApplicableRules.IsCSRBulk)
            {
                CompartmentsBulkCargoHoldData = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList(theCompartments, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.BulkCargoHold);
                CompartmentsHatchData = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList(theCompartments, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.Hatch);
            }
            // The shear-force-correction view likewise exists only when either tanker rule flag is
            // set.
            if (shipData.ApplicableRules.IsTanker || shipData.ApplicableRules.IsCSRTank)
            {
                CompartmentsShearForceCorrectionData = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_CSRHCompartmentList(theCompartments, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.ShearForceCorrection);
            }
            // =====

            // ==== Consolidate macros from cross section and other sources
            CCSRH_WordPrescriptiveReport_GetCrossSectionProperties.RunLinkCompiled(ref theFrames, ref PropertiesArray, ref crossSection, ref shipData, ref HDF5Path, ref localReportCSProperties, ref theAnalyses, null);
            var thisMaterials = shipData.CsisShip.ShipData.DataSet.CMaterials;
            // The rule category is stored as a long on the ship model and is cast to the enum that
            // the material-factor calls expect.
            var RuleVersion = (GALDALOR.Nauticus.Hull.CsisModel.RuleCategories)shipData.CsisShip.GetLong(GALDALOR.Nauticus.Hull.CsisModel.AttrShip.RuleCategories);
            var cyear = shipData.ApplicableRules.RuleEdition;
            // The same H value is passed to all four material-factor calls.
            double H = 20.0;
            GALDALOR.Nauticus.Hull.Model.ShipMaterials theMaterials = shipData.Materials;
            // Looks up the material of each of the four zones by the id stored on the cross
            // section; all four lookups use the same true flag.
            var cmatB = theMaterials.GetMaterialById(crossSection.IdMatB, true);
            var cmatS = theMaterials.GetMaterialById(crossSection.IdMatS, true);
            var cmatD = theMaterials.GetMaterialById(crossSection.IdMatD, true);
            var cmatAbv = theMaterials.GetMaterialById(crossSection.IdMatAbv, true);
            var InBottomPlatingMatType = cmatB.MaterialType;
            var InSidePlatingMatType = cmatS.MaterialType;
            var InDeckPlatingMatType = cmatD.MaterialType;
            var AbdeckMatType = cmatAbv.MaterialType;
            // The yield stress of each material is stored for the report and is also an input to
            // its k factor.
            ReHBT = cmatB.Yield;
            ReHSD = cmatS.Yield;
            ReHDK = cmatD.Yield;
            ReHADK = cmatAbv.Yield;
            var tsB = cmatB.TensileStrength;
            var tsS = cmatS.TensileStrength;
            var tsD = cmatD.TensileStrength;
            var tsAbv = cmatAbv.TensileStrength;
            SteelGradeBT = cmatB.Name;
            SteelGradeSD = cmatS.Name;
            SteelGradeDK = cmatD.Name;
            SteelGradeADK = cmatAbv.Name;
            // Each k factor combines the zone's material type, yield stress, tensile strength and
            // grade name with H, the rule category and the rule edition. A change to any of these
            // inputs changes only that zone's factor.
            kBT = GALDALOR.Nauticus.Hull.CrossSection.MMaterial.MaterialFactor_k_OK(InBottomPlatingMatType, ReHBT, tsB, SteelGradeBT, H, RuleVersion, cyear);
            kSD = GALDALOR.Nauticus.Hull.CrossSection.MMaterial.MaterialFactor_k_OK(InSidePlatingMatType, ReHSD, tsS, SteelGradeSD, H, RuleVersion, cyear);
            kDK = GALDALOR.Nauticus.Hull.CrossSection.MMaterial.MaterialFactor_k_OK(InDeckPlatingMatType, ReHDK, tsD, SteelGradeDK, H, RuleVersion, cyear);
            kADK = GALDALOR.Nauticus.Hull.CrossSection.MMaterial.MaterialFactor_k_OK(AbdeckMatType, ReHADK, tsAbv, SteelGradeADK, H, RuleVersion, cyear);
            // ================

            //  ==== Compartment loads
            CTasks_CSRH_WordTrvBhdReport.Source.CCSRH_WordTrvBhdReport_GetCompartmentLoads.RunLinkCompiled(ref shipData, ref theCompartments, ref PrescrLoadConds, ref PrescrCompLoads, ref FloodLoadConds, ref FloodCompLoads, ref FatigueLoadConds, ref FatigueCompLoads, ref PrescrCompLoadsSteelCoil, null);
            // ===================

            // ==== Plating and panel results of selected frame table entries
            CCSRH_WordPrescriptiveReport_GetPrescriptiveReportItems.RunLinkCompiled(ref theFrames, ref crossSection, ref reportPanel, ref GrTabStiffenerData, ref GrTabPlateData, ref shipData, ref GrTabTRVStiffenerData, null);

            // Fills every local result table, the bad-result tables, the corrugated-bulkhead and
            // connection tables, the summary plot lists and the rule calculation messages. It
            // depends on reportPanel from the preceding report-items step and on posPresc and
            // posFat resolved above.
            CCSRH_WordPrescriptiveReport_GetLocalResults.RunLinkCompiled(ref theFrames, ref shipData, ref reportPanel, ref crossSection, ref GrTabPlateResults, ref GrTabStiffenerResults, ref GrTabTRVStiffResults, ref GrTabMainFrameResults, ref GrTabMFBracketResults, ref GrTabBadStiffenerResults, ref GrTabBadPlateResults, ref HDF5Path, ref posPresc, ref posFat, ref GrTabCorrBhdResults, ref GrTabBadCorrBhdResults, ref GrTabCorrBhdTankerResults, ref GrTabBadCorrBhdTankerResults, ref GrTabConnectionResults, ref ResultStatusPlotElementList, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref Connection2PSMSummaryPlots, ref TrvStiffenerSummaryPlots, ref MainFrameSummaryPlots, ref GrTabRuleCalculationMessages, null);
            // ====== end ==================




            // ==== Maximum and minimum design loads over selected frames
            CCSRH_WordPrescriptiveReport_GetDesignLoads.RunLinkCompiled(ref shipData, ref GrTabDLSWB, ref theFrames, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, null);
            // ====== end ==================

            // ==== Hull girder strength summary over the theframes of the frame table
            CCSRH_WordPrescriptiveReport_GetWeightSummaryData.RunLinkCompiled(ref shipData, ref crossSection, ref GrTabWSLong, ref WSLongTotal, ref WSTrvTotal, ref WSTrvTable, ref PropertiesArray, ref HDF5Path, null);

            // Reset before the hull-girder step, which is the only step here that receives this
            // flag by ref and so decides its final value.
            isAtMidship = false;
            MinHGReqTable = new CTasks_CSRH_WordPrescriptiveReport.Interfaces.MinHullGirderSectionReqTable();
            // Produces the hull-girder table, fills the minimum-requirement table, may update the
            // cross-section report properties and sets isAtMidship.
            CCSRH_WordPrescriptiveReport_GetHullGirderStrength.RunLinkCompiled(ref shipData, ref theFrames, ref HDF5Path, ref crossSection, ref GrTabHG, ref posPresc, ref MinHGReqTable, ref isAtMidship, ref localReportCSProperties, null);
            // ====== end ==================

            // ==== Hull girder ultimate strength
            Allegro.TaskExecution.RuleErrorList errorAdapter = context["ErrorList"] as Allegro.TaskExecution.RuleErrorList;
            CCSRH_WordPrescriptiveReport_GetHULSresults.RunLinkCompiled(ref shipData, ref crossSection, ref theFrames, ref HDF5Path, ref GrTabIntactResults, ref GrTabDamageResults, ref GrTabDamCSResults, ref errorAdapter, ref posHULS, null);
            context["ErrorList"] = errorAdapter;
            // ====== end ==================

            // ==== Target reportFile
            templatePath = GALDALOR.Nauticus.Hull.Basis.HullPath.RuleBaseParentDir();
            // Only the IsBulkCarrier flag selects the bulk template; any other ship uses the tank
            // template. Both templates are in the same folder under the rule base parent
            // directory.
            if (shipData.ApplicableRules.IsBulkCarrier)
            {
                templatePath = templatePath + @"/RuleBase/CSRH/ReportTemplates/Prescriptive";
                templateFile = "RepTmpl_CSR-H_BulkReport.docx";
            }
            else
            {
                templatePath = templatePath + @"/RuleBase/CSRH/ReportTemplates/Prescriptive";
                templateFile = "RepTmpl_CSR-H_TankReport.docx";
            }
            // The report is written to the same report folder that also holds the default HDF5
            // file.
            reportPath = shipData.ReportFolder();
            // Appends the extension to the base name from the context; for example "Report"
            // becomes "Report.docx".
            reportFile = reportFile + ".docx";
            // ================



            // == ID if any item in each group table has results to display
            anyPrescrCompLoads = PrescrCompLoads.AnyResults();
            anyPrescrCompLoadsSteelCoil = PrescrCompLoadsSteelCoil.AnyResults();
            anyFloodCompLoads = FloodCompLoads.AnyResults();
            anyFatigueCompLoads = FatigueCompLoads.AnyResults();

            anyStiffenerData = GrTabStiffenerData.AnyResults();
            anyTRVStiffenerData = GrTabTRVStiffenerData.AnyResults();
            anyPlateData = GrTabPlateData.AnyResults();
            anyPlateResults = GrTabPlateResults.AnyResults();
            anyStiffenerResults = GrTabStiffenerResults.AnyResults();
            anyTRVStiffResults = GrTabTRVStiffResults.AnyResults();
            // True when either ordinary or transverse stiffener results exist, for content that
            // covers both kinds.
            anyAnyStiffenerResults = anyStiffenerResults || anyTRVStiffResults;
            anyMainFrameResults = GrTabMainFrameResults.AnyResults();
            anyMFBracketResults = GrTabMFBracketResults.AnyResults();
            anyCorrBhdResults = GrTabCorrBhdResults.AnyResults();
            anyCorrBhdTankerResults = GrTabCorrBhdTankerResults.AnyResults();
            anyConnectionResults = GrTabConnectionResults.AnyResults();
            anyBadStiffenerResults = GrTabBadStiffenerResults.AnyResults();
            anyBadPlateResults = GrTabBadPlateResults.AnyResults();
            anyBadCorrBhdResults = GrTabBadCorrBhdResults.AnyResults();
            anyBadCorrBhdTankerResults = GrTabBadCorrBhdTankerResults.AnyResults();
            anyDLSWB = GrTabDLSWB.AnyResults();
            anyDLWB = GrTabDLWB.AnyResults();
            anyDLSWS = GrTabDLSWS.AnyResults();
            anyDLWS = GrTabDLWS.AnyResults();
            anyHG = GrTabHG.AnyResults();
            anyIntactResults = GrTabIntactResults.AnyResults();
            anyDamageResults = GrTabDamageResults.AnyResults();
            anyDamCSResults = GrTabDamCSResults.AnyResults();
            // Equals the OR of the three ultimate-strength flags just above: intact, damage and
            // damaged cross-section results.
            isHulsChapterRelevant = GrTabDamCSResults.AnyResults() || GrTabIntactResults.AnyResults() || GrTabDamageResults.AnyResults();
            // Compartment views use Count instead of AnyResults; an empty view gives false.
            anyCompartmentsGeneralData = CompartmentsGeneralData.Count > 0;
            anyCompartmentsTankData = CompartmentsTankData.Count > 0;
            anyCompartmentsSloshingData = CompartmentsSloshingData.Count > 0;
            // The three type-specific views may be null, so null counts as no data.
            anyCompartmentsBulkCargoHoldData = CompartmentsBulkCargoHoldData != null && CompartmentsBulkCargoHoldData.Count > 0;
            anyCompartmentsHatchData = CompartmentsHatchData != null && CompartmentsHatchData.Count > 0;
            anyCompartmentsShearForceCorrectionData = CompartmentsShearForceCorrectionData != null && CompartmentsShearForceCorrectionData.Count > 0;
            anyRuleCalculationMessages = GrTabRuleCalculationMessages.AnyResults();

            // Write to the diagram context
            context["thisTaskName"] = "CSR-H PrescriptiveReport";
            context["targetTaskName"] = "CSR-H Aggregation";
            context["currentUser"] = currentUser;
            context["currentDate"] = currentDate;
            context["calcDate"] = calcDate;
            context["NHVer"] = NHVer;
            context["NHBuild"] = NHBuild;
            // Ship data is written back because the loader may have changed it by ref.
            context["Ship"] = shipData;
            context["theFrames"] = theFrames;
            context["CompartmentsGeneralData"] = CompartmentsGeneralData;
            context["CompartmentsTankData"] = CompartmentsTankData;
            context["CompartmentsSloshingData"] = CompartmentsSloshingData;
            context["CompartmentsBulkCargoHoldData"] = CompartmentsBulkCargoHoldData;
            context["CompartmentsHatchData"] = CompartmentsHatchData;
            context["CompartmentsShearForceCorrectionData"] = CompartmentsShearForceCorrectionData;
            // The frame table, frame numbers and bulkheads are written back as returned by the
            // loader, which may differ from what was read at the start.
            context["theFrameTable"] = theFrameTable; // Label numbering
            context["FrameNos"] = theFrameNumbers; // Has to be available in diagram context before calling the subtask
            context["FramePositions"] = FramePositionsString;
            context["Bhds"] = Bhds;
            context["crossSection"] = crossSection;
            context["CSProperties"] = localReportCSProperties;
            // Stores the value decided by the hull-girder step, or false if that step left it
            // unchanged.
            context["isAtMidship"] = isAtMidship;
            context["PrescrLoadConds"] = PrescrLoadConds;
            context["FloodLoadConds"] = FloodLoadConds;
            context["FatigueLoadConds"] = FatigueLoadConds;
            context["reportPanel"] = reportPanel;
            context["PropertiesArray"] = PropertiesArray;
            context["theAnalyses"] = theAnalyses;
            context["GrTabWSLong"] = GrTabWSLong;
            context["WSLongTotal"] = WSLongTotal;
            context["WSTrvTable"] = WSTrvTable;
            context["WSTrvTotal"] = WSTrvTotal;
            context["HDF5Path"] = HDF5Path;
            // After the loop iP equals iFN, or stays 0 when no frames were given.
            context["iP"] = iP; // Has to be available in diagram context before calling the subtask
            context["iFN"] = iFN; // Has to be available in diagram context before calling the subtask
            context["SteelGradeBT"] = SteelGradeBT;
            context["ReHBT"] = ReHBT;
            context["kBT"] = kBT;
            context["SteelGradeSD"] = SteelGradeSD;
            context["ReHSD"] = ReHSD;
            context["kSD"] = kSD;
            context["SteelGradeDK"] = SteelGradeDK;
            context["ReHDK"] = ReHDK;
            context["kDK"] = kDK;
            context["SteelGradeADK"] = SteelGradeADK;
            context["ReHADK"] = ReHADK;
            context["kADK"] = kADK;
            context["MinHGReqTable"] = MinHGReqTable;
            context["optListComp"] = optListComp;
            context["optCrossSectCompOnly"] = optCrossSectCompOnly;
            context["templateFile"] = templateFile;
            context["templatePath"] = templatePath;
            context["reportPath"] = reportPath;
            // Stores the file name with the ".docx" extension, under a lower-case key that differs
            // from the ReportFile input key.
            context["reportFile"] = reportFile;
            context["PrescrCompLoads"] = PrescrCompLoads;
            context["PrescrCompLoadsSteelCoil"] = PrescrCompLoadsSteelCoil;
            context["FloodCompLoads"] = FloodCompLoads;
            context["FatigueCompLoads"] = FatigueCompLoads;
            context["GrTabStiffenerData"] = GrTabStiffenerData;
            context["GrTabTRVStiffenerData"] = GrTabTRVStiffenerData;
            context["GrTabPlateData"] = GrTabPlateData;
            context["GrTabPlateResults"] = GrTabPlateResults;
            context["GrTabStiffenerResults"] = GrTabStiffenerResults;
            context["GrTabTRVStiffResults"] = GrTabTRVStiffResults;
            context["GrTabMainFrameResults"] = GrTabMainFrameResults;
            context["GrTabMFBracketResults"] = GrTabMFBracketResults;
            context["GrTabCorrBhdResults"] = GrTabCorrBhdResults;
            context["GrTabCorrBhdTankerResults"] = GrTabCorrBhdTankerResults;
            context["GrTabConnectionResults"] = GrTabConnectionResults;
            context["GrTabBadStiffenerResults"] = GrTabBadStiffenerResults;
            context["GrTabBadPlateResults"] = GrTabBadPlateResults;
            context["GrTabBadCorrBhdResults"] = GrTabBadCorrBhdResults;
            context["GrTabBadCorrBhdTankerResults"] = GrTabBadCorrBhdTankerResults;
            context["GrTabDLSWB"] = GrTabDLSWB;
            context["GrTabDLWB"] = GrTabDLWB;
            context["GrTabDLSWS"] = GrTabDLSWS;
            context["GrTabDLWS"] = GrTabDLWS;
            context["GrTabHG"] = GrTabHG;
            context["GrTabIntactResults"] = GrTabIntactResults;
            context["GrTabDamageResults"] = GrTabDamageResults;
            context["GrTabDamCSResults"] = GrTabDamCSResults;
            context["GrTabRuleCalculationMessages"] = GrTabRuleCalculationMessages;
            // The presence flags are stored next to their tables so both are available to the
            // generator from the same context.
            context["anyPrescrCompLoads"] = anyPrescrCompLoads;
            context["anyPrescrCompLoadsSteelCoil"] = anyPrescrCompLoadsSteelCoil;
            context["anyFloodCompLoads"] = anyFloodCompLoads;
            context["anyFatigueCompLoads"] = anyFatigueCompLoads;
            context["anyStiffenerData"] = anyStiffenerData;
            context["anyTRVStiffenerData"] = anyTRVStiffenerData;
            context["anyPlateData"] = anyPlateData;
            context["anyPlateResults"] = anyPlateResults;
            context["anyStiffenerResults"] = anyStiffenerResults;
            context["anyTRVStiffResults"] = anyTRVStiffResults;
            context["anyAnyStiffenerResults"] = anyAnyStiffenerResults;
            context["anyMainFrameResults"] = anyMainFrameResults;
            context["anyMFBracketResults"] = anyMFBracketResults;
            context["anyCorrBhdResults"] = anyCorrBhdResults;
            context["anyCorrBhdTankerResults"] = anyCorrBhdTankerResults;
            context["anyConnectionResults"] = anyConnectionResults;
            context["anyBadStiffenerResults"] = anyBadStiffenerResults;
            context["anyBadPlateResults"] = anyBadPlateResults;
            context["anyBadCorrBhdResults"] = anyBadCorrBhdResults;
            context["anyBadCorrBhdTankerResults"] = anyBadCorrBhdTankerResults;
            context["anyDLSWB"] = anyDLSWB;
            context["anyDLWB"] = anyDLWB;
            context["anyDLSWS"] = anyDLSWS;
            context["anyDLWS"] = anyDLWS;
            context["anyHG"] = anyHG;
            context["anyIntactResults"] = anyIntactResults;
            context["anyDamageResults"] = anyDamageResults;
            context["anyDamCSResults"] = anyDamCSResults;
            context["isHulsChapterRelevant"] = isHulsChapterRelevant;
            context["anyCompartmentsGeneralData"] = anyCompartmentsGeneralData;
            context["anyCompartmentsTankData"] = anyCompartmentsTankData;
            context["anyCompartmentsSloshingData"] = anyCompartmentsSloshingData;
            context["anyCompartmentsBulkCargoHoldData"] = anyCompartmentsBulkCargoHoldData;
            context["anyCompartmentsHatchData"] = anyCompartmentsHatchData;
            context["anyCompartmentsShearForceCorrectionData"] = anyCompartmentsShearForceCorrectionData;
            // The plot lists come from the local-results step and may still be null if that step
            // did not set them.
            context["PlateSummaryPlots"] = PlateSummaryPlots;
            context["StiffenerSummaryPlots"] = StiffenerSummaryPlots;
            context["Connection2PSMSummaryPlots"] = Connection2PSMSummaryPlots;
            context["TrvStiffenerSummaryPlots"] = TrvStiffenerSummaryPlots;
            context["MainFrameSummaryPlots"] = MainFrameSummaryPlots;
            context["anyRuleCalculationMessages"] = anyRuleCalculationMessages;

            // Write the report
            Allegro.TaskExecution.RuleErrorList anyErrors = context["ErrorList"] as Allegro.TaskExecution.RuleErrorList;
            // Starts as null and is filled by the generator through its ref parameter; the result
            // is stored as CSPlot.
            Scripting.ListInt CSPlotElems = null;
            // Generates the Word document from the chosen template into the report folder, using
            // the context for all content. The generator can add entries to anyErrors.
            GALDALOR.Nauticus.Hull.Report.CommonTasks.TaskGenerateReport.RunLinkCompiled(context, shipData, theFrames, true, templatePath, templateFile, reportPath, reportFile, ref CSPlotElems, anyErrors, true);
            context["CSPlot"] = CSPlotElems;
            // Stores the error list back after generation so the check below sees any errors the
            // generator added.
            context["ErrorList"] = anyErrors;
            // Report end

            var errorsOccured = context["ErrorList"] as Allegro.TaskExecution.RuleErrorList;
            // The summary end is written only if an error list exists and has no errors. A run
            // with errors leaves the start entry without its end in the HDF5 file.
            if (errorsOccured != null && errorsOccured.IsNoErrors())
            {
                shipData.Calculations.WriteCalcSummaryEnd(HDF5Path, @"CSR-H PrescriptiveReport", " ");
                System.Console.WriteLine("Prescriptive results report completed.");
            }
            else
                System.Console.WriteLine("Prescriptive results report completed with errors.");

            // Returns true whether or not errors occurred; success is shown by the console message
            // and the summary end entry.
            return true;
        }

    }
}
