/*
 * Builds the prescriptive results report as a .docx file. It reads frame numbers, options, the
 * ship, the HDF5 result path and the error list from the execution context, then calls helper
 * tasks in a fixed order: ship data, cross section, compartment loads, report items, local
 * results, design loads, hull girder strength and weight summary. Each helper gets its inputs and
 * outputs by ref, so later calls rely on values filled by earlier ones. The gathered values and
 * presence flags are written back into the context under fixed keys before the template-based
 * report step runs.
 */
using Scripting;
using System;
using System.ComponentModel.Design;
using Allegro.Core;
using Allegro.Core.API;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.RU_NAV;
using GALDALOR.ShipRules.Common;
using System.IO;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using GALDALOR.Nauticus.Hull.Report.CommonViewModels;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Report.CommonTasks;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using CTasks_RUNAV_WordPrescriptiveReport;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
	/// <summary>
	/// Task entry point for the report; all work happens in the static RunLinkCompiled, which uses
	/// the execution context as both its input and its output store.
	/// </summary>
	public class CRUNAV_WordPrescriptiveReport_Root : TaskDiagramBase
	{
		/// <summary>
		/// Static, so it holds the context of the most recent RunLinkCompiled call; each call
		/// overwrites it before any other use.
		/// </summary>
		private static IExecutionContext context;

		/// <summary>
		/// Gathers every value the report template needs, stores them all in cntx, runs the report
		/// generator and returns true whether or not errors were recorded; success is only visible
		/// through the ErrorList entry and the calculation summary.
		/// </summary>
		public static bool RunLinkCompiled( IExecutionContext cntx )
		{
			// Assigned first because every later read and write goes through this field rather
			// than the parameter.
			context = cntx; // Set the static field

			// Every working variable is declared and defaulted up front so that each one can be
			// passed by ref to the helper tasks below, which fill them in.
			string thisTaskName = "";
			string targetTaskName = "";
			string currentDate = "";
			string currentUser = "";
			string calcDate = "";
			string NHVer = "";
			string NHBuild = "";
			ListString theFrames = null;
			RUNAVCompartmentList Compartments = null;
			Report_RUNAVCompartmentList CompartmentsGeneralData = null;
			Report_RUNAVCompartmentList CompartmentsTankData = null;
			Report_RUNAVCompartmentList CompartmentsWashBulkheadsData = null;
			ListFramePosition theFrameTable = null;
			ListFramePosition Bhds = null;
			MCrossSection crossSection = null;
			string FramePositions = "";
			ReportCSProperties CSProperties = null;
			ListLoadCondition PrescrLoadConds = null;
			GroupTable PrescrCompLoads = null;
			ListLoadCondition FloodLoadConds = null;
			GroupTable FloodCompLoads = null;
			MPanel reportPanel = null;
			GroupTable GrTabStiffenerData = null;
			GroupTable GrTabTRVStiffenerData = null;
			GroupTable GrTabPlateData = null;
			GroupTable GrTabPlateResults = null;
			GroupTable GrTabStiffenerResults = null;
			GroupTable GrTabTRVStiffResults = null;
			GroupTable GrTabBadStiffenerResults = null;
			GroupTable GrTabBadPlateResults = null;
			ListCrossSectionProperties PropertiesArray = null;
			GroupTable GrTabDLSWB = null;
			GroupTable GrTabDLWB = null;
			GroupTable GrTabDLSWS = null;
			GroupTable GrTabDLWS = null;
			ListCSAnalyses theAnalyses = null;
			GroupTable GrTabDesignLoadsBuckling = null;
			GroupTable GrTabHG = null;
			GroupTable GrTabWSLong = null;
			WSLongitudinal WSLongTotal = null;
			ListWSTransverse WSTrvTable = null;
			WSTransverse WSTrvTotal = null;
			double Cw = 0.0;
			GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ResultStatusPlotElementList = null;
			ListPlotFile PlateSummaryPlots = null;
			ListPlotFile StiffenerSummaryPlots = null;
			ListPlotFile Connection2PSMSummaryPlots = null;
			ListPlotFile TrvStiffenerSummaryPlots = null;
			ListPlotFile MainFrameSummaryPlots = null;
			GroupTable GrTabRuleCalculationMessages = null;
			string HDF5Path = "";
			int iP = 0;
			int iFN = 0;
			Material material = null;
			string GradeBT = "";
			string GradeSD = "";
			string GradeDK = "";
			string GradeADK = "";
			double f1BT = 0.0;
			double f1SD = 0.0;
			double f1DK = 0.0;
			double f1ADK = 0.0;
			string templateFile = "";
			string templatePath = "";
			string reportPath = "";
			string reportFile = "";
			bool anyTransverseStiffenerResults = false;
			bool anyDesignLoadsBuckling = false;
			bool anyDLSWB = false;
			bool anyDLWB = false;
			bool anyDLSWS = false;
			bool anyDLWS = false;
			bool anyWSLong = false;
			bool anyWSTrv = false;
			Ship theShip = null;
			Object[] FrameNos = null;
			bool showComponent = false;
			bool hasComponent = false;
			bool anyCompartmentsGeneralData = false;
			bool anyCompartmentsTankData = false;
			bool anyCompartmentsWashBulkheadsData = false;
			bool anyRuleCalculationMessages = false;
			RuleErrorList theErrorList = null;

			FrameNos = context["FrameNos"] as Object[];
			reportFile = context["ReportFile"] as string;
			// A direct cast, so the context must already hold a bool under each of these two keys.
			showComponent = (bool)context["optListComp"];
			hasComponent = (bool)context["optCrossSectCompOnly"];
			ResultStatusPlotElementList = context["ResultStatusPlotElementList"] as GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[];
			theShip = context["Ship"] as Ship;
			HDF5Path = context["HDF5Path"] as string; theErrorList = context["ErrorList"] as RuleErrorList;
			// When the context has no HDF5Path variable at all, the ship's report folder plus
			// "Results.h5" is used, so theShip must be set by this point.
			if (!context.HasVariable("HDF5Path"))  HDF5Path = Path.Combine(theShip.ReportFolder(), "Results.h5");


			// Make note of who is doing this and when
			thisTaskName = "OBBEBEX RUNAV PrescriptiveReport";
			// The name of the calculation task whose results are reported; it is used below to
			// look up when that calculation last ran.
			targetTaskName = "OBBEBEX RUNAV Prescriptive";
			// Date and time in the current culture's short formats, joined by a single space.
			currentDate = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
			currentUser = System.Environment.UserName;

			// Write CalcSummary entries
			theShip.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
			// Reads the last run date of the target task from the HDF5 file, not the time of this
			// report run.
			calcDate = theShip.Calculations.LastCalculationDate(HDF5Path, targetTaskName);
			NHVer = theShip.Calculations.NHVersion();
			NHBuild = theShip.Calculations.NHBuild();

			// set up some variables, get data for reporting
			theFrames = new ListString();
			// Builds two forms of the frame list, for example FrameNos {"10","20","30"} gives
			// FramePositions "10, 20, 30" and theFrames with three entries; the separator is
			// skipped after the last item.
			iFN = FrameNos.Length;
			FramePositions = "";
			for (iP = 0; iP <= iFN - 1; iP++)
			{
				FramePositions += FrameNos[iP];
				theFrames.Add(FrameNos[iP] as string);
				if (iP + 1 < iFN)  FramePositions += ", ";
			}

            Cw = theShip.GetRUNAVCw();

            // Fills theFrameTable, Bhds and Compartments; the compartment views and the
            // compartment-load step below depend on Compartments being set here.
            CRUNAV_WordPrescriptiveReport_LoadDataFromShip.RunLinkCompiled(ref theShip, ref theFrameTable, ref Bhds, ref Compartments, ref theFrames, ref showComponent, ref hasComponent);

            // Three views of the same compartment list, one per data table kind, so each table can
            // be counted and reported on its own.
            CompartmentsGeneralData = new Report_RUNAVCompartmentList(Compartments, EnumCompartmentDataTable.General);
            CompartmentsTankData = new Report_RUNAVCompartmentList(Compartments, EnumCompartmentDataTable.Tank);
            CompartmentsWashBulkheadsData = new Report_RUNAVCompartmentList(Compartments, EnumCompartmentDataTable.WashBulkhead);

            // Calculations####################################################################################

            // Also get a cross section
            CRUNAV_WordPrescriptiveReport_GetCrossSectionProperties.RunLinkCompiled(ref theFrames, ref PropertiesArray, ref crossSection, ref theShip, ref HDF5Path, ref CSProperties, ref theAnalyses);
            
			// The cross section filled by the previous call supplies the four material ids; each
			// lookup gives a grade name and its welded f1 factor for bottom, side, deck and the
			// deck above.
			Console.WriteLine("Getting first material");
			material = theShip.Materials.GetMaterialById(crossSection.IdMatB, true);
			Console.WriteLine(material.Name);
			GradeBT = material.Name;
			Console.WriteLine(material.Factor_f1_welded);
			f1BT = material.Factor_f1_welded;
			material = theShip.Materials.GetMaterialById(crossSection.IdMatS, true);
			GradeSD = material.Name;
			f1SD = material.Factor_f1_welded;
			material = theShip.Materials.GetMaterialById(crossSection.IdMatD, true);
			GradeDK = material.Name;
			f1DK = material.Factor_f1_welded;
			material = theShip.Materials.GetMaterialById(crossSection.IdMatAbv, true);
			GradeADK = material.Name;
			f1ADK = material.Factor_f1_welded;

            // Uses the Compartments list from the ship-data step to produce the load conditions
            // and compartment loads for both the prescriptive and the flooded cases.
            CRUNAV_WordPrescriptiveReport_GetCompartmentLoads.RunLinkCompiled(ref theShip, ref Compartments, ref PrescrLoadConds, ref PrescrCompLoads, ref FloodLoadConds, ref FloodCompLoads);

            // Produces reportPanel, which the local-results step below takes as input, so these
            // two calls must stay in this order.
            CRUNAV_WordPrescriptiveReport_GetPrescriptiveReportItems.RunLinkCompiled(ref theFrames, ref crossSection, ref reportPanel, ref GrTabStiffenerData, ref GrTabPlateData, ref theShip, ref GrTabTRVStiffenerData);

            // Reads local results from the HDF5 file and fills the result tables, the summary plot
            // lists and the rule calculation messages table.
            CRUNAV_WordPrescriptiveReport_GetLocalResults.RunLinkCompiled(ref theFrames, ref theShip, ref reportPanel, ref crossSection, ref GrTabPlateResults, ref GrTabStiffenerResults, ref GrTabTRVStiffResults, ref GrTabBadStiffenerResults, ref GrTabBadPlateResults, ref HDF5Path, ref ResultStatusPlotElementList, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref Connection2PSMSummaryPlots, ref TrvStiffenerSummaryPlots, ref MainFrameSummaryPlots, ref GrTabRuleCalculationMessages);

            // Fills the still-water and wave bending and shear design load tables and the buckling
            // design loads table for the chosen frames.
            CRUNAV_WordPrescriptiveReport_GetDesignLoads.RunLinkCompiled(ref theShip, ref GrTabDLSWB, ref theFrames, ref HDF5Path, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref GrTabDesignLoadsBuckling);

            CRUNAV_WordPrescriptiveReport_GetHullGirderStrength.RunLinkCompiled(ref theShip, ref theFrames, ref HDF5Path, ref crossSection, ref GrTabHG);

            // Uses crossSection and PropertiesArray from the cross-section step to fill the
            // longitudinal and transverse weight summaries.
            CRUNAV_WordPrescriptiveReport_GetWeightSummaryData.RunLinkCompiled(ref theShip, ref crossSection, ref GrTabWSLong, ref WSLongTotal, ref WSTrvTotal, ref WSTrvTable, ref PropertiesArray, ref HDF5Path);

            // some items that we may need
			templateFile = "RepTmpl_OBBEBEX_RUNAV_Report.docx";
            // The template folder is built from the rule base parent directory with forward-slash
            // separators.
            templatePath = HullPath.RuleBaseParentDir() + "/RuleBase/RU_NAV/ReportTemplates/Prescriptive";
			reportPath = theShip.ReportFolder();
            // Adds the extension to the name read from the context, for example "MyShip" becomes
            // "MyShip.docx".
            reportFile = reportFile + ".docx";

            // See if we need special tables (of any length, type, or description)
            anyTransverseStiffenerResults = GrTabTRVStiffResults.AnyResults();
			// These flags go into the context next to their tables, one flag for each table that
			// may have no entries.
			anyDesignLoadsBuckling = GrTabDesignLoadsBuckling.AnyResults();
			anyDLSWB = GrTabDLSWB.AnyResults();
            anyDLWB = GrTabDLWB.AnyResults();
            anyDLSWS = GrTabDLSWS.AnyResults();
            anyDLWS = GrTabDLWS.AnyResults();
			anyWSLong = GrTabWSLong.AnyResults();
			// WSTrvTable is a list rather than a GroupTable, so its presence is tested by Count
			// instead of AnyResults.
			anyWSTrv = WSTrvTable.Count > 0;
			anyCompartmentsGeneralData = CompartmentsGeneralData.Count > 0;
			anyCompartmentsTankData = CompartmentsTankData.Count > 0;
			anyCompartmentsWashBulkheadsData = CompartmentsWashBulkheadsData.Count > 0;
			anyRuleCalculationMessages = GrTabRuleCalculationMessages.AnyResults();

			// Pass all required variables to the word report generation problem
			context["thisTaskName"] = thisTaskName;
			// Each key name matches the local variable it stores.
			context["targetTaskName"] = targetTaskName;
			context["currentDate"] = currentDate;
			context["currentUser"] = currentUser;
			context["calcDate"] = calcDate;
			context["NHVer"] = NHVer;
			context["NHBuild"] = NHBuild;
			context["theFrames"] = theFrames;
			context["Compartments"] = Compartments;
			context["CompartmentsGeneralData"] = CompartmentsGeneralData;
			context["CompartmentsTankData"] = CompartmentsTankData;
			context["CompartmentsWashBulkheadsData"] = CompartmentsWashBulkheadsData;
			context["theFrameTable"] = theFrameTable;
			context["Bhds"] = Bhds;
			context["crossSection"] = crossSection;
			context["FramePositions"] = FramePositions;
			context["CSProperties"] = CSProperties;
			context["PrescrLoadConds"] = PrescrLoadConds;
			context["PrescrCompLoads"] = PrescrCompLoads;
			context["FloodLoadConds"] = FloodLoadConds;
			context["FloodCompLoads"] = FloodCompLoads;
			context["reportPanel"] = reportPanel;
			context["GrTabStiffenerData"] = GrTabStiffenerData;
			context["GrTabTRVStiffenerData"] = GrTabTRVStiffenerData;
			context["GrTabPlateData"] = GrTabPlateData;
			context["GrTabPlateResults"] = GrTabPlateResults;
			context["GrTabStiffenerResults"] = GrTabStiffenerResults;
			context["GrTabTRVStiffResults"] = GrTabTRVStiffResults;
			context["GrTabBadStiffenerResults"] = GrTabBadStiffenerResults;
			context["GrTabBadPlateResults"] = GrTabBadPlateResults;
			context["PropertiesArray"] = PropertiesArray;
			context["GrTabDLSWB"] = GrTabDLSWB;
			context["GrTabDLWB"] = GrTabDLWB;
			context["GrTabDLSWS"] = GrTabDLSWS;
			context["GrTabDLWS"] = GrTabDLWS;
			context["GrTabDesignLoadsBuckling"] = GrTabDesignLoadsBuckling;
			context["GrTabHG"] = GrTabHG;
			context["theAnalyses"] = theAnalyses;
			context["GrTabWSLong"] = GrTabWSLong;
			context["WSLongTotal"] = WSLongTotal;
			context["WSTrvTable"] = WSTrvTable;
			context["WSTrvTotal"] = WSTrvTotal;
			context["Cw"] = Cw;
			context["GrTabRuleCalculationMessages"] = GrTabRuleCalculationMessages;
			context["HDF5Path"] = HDF5Path;
			// After the frame loop iP always equals iFN, for example 3 frames leave both at 3, and
			// 0 frames leave both at 0.
			context["iP"] = iP;
			context["iFN"] = iFN;
			// The material variable was reused for all four lookups, so the value stored here is
			// the last one, the material for IdMatAbv.
			context["material"] = material;
			context["GradeBT"] = GradeBT;
			context["GradeSD"] = GradeSD;
			context["GradeDK"] = GradeDK;
			context["GradeADK"] = GradeADK;
			context["f1BT"] = f1BT;
			context["f1SD"] = f1SD;
			context["f1DK"] = f1DK;
			context["f1ADK"] = f1ADK;
			context["templateFile"] = templateFile;
			context["templatePath"] = templatePath;
			context["reportPath"] = reportPath;
			context["reportFile"] = reportFile;
			context["anyTransverseStiffenerResults"] = anyTransverseStiffenerResults;
			context["anyDesignLoadsBuckling"] = anyDesignLoadsBuckling;
			context["anyDLSWB"] = anyDLSWB;
			context["anyDLWB"] = anyDLWB;
			context["anyDLSWS"] = anyDLSWS;
			context["anyDLWS"] = anyDLWS;
			context["anyWSLong"] = anyWSLong;
			context["anyWSTrv"] = anyWSTrv;
			// The inputs read at the start are written back under their original keys, carrying
			// any changes the ref calls made to them.
			context["Ship"] = theShip;
			context["FrameNos"] = FrameNos;
			context["optListComp"] = showComponent;
			context["optCrossSectCompOnly"] = hasComponent;
			context["anyCompartmentsGeneralData"] = anyCompartmentsGeneralData;
			context["anyCompartmentsTankData"] = anyCompartmentsTankData;
			context["anyCompartmentsWashBulkheadsData"] = anyCompartmentsWashBulkheadsData;
			context["PlateSummaryPlots"] = PlateSummaryPlots;
			context["StiffenerSummaryPlots"] = StiffenerSummaryPlots;
			context["Connection2PSMSummaryPlots"] = Connection2PSMSummaryPlots;
			context["TrvStiffenerSummaryPlots"] = TrvStiffenerSummaryPlots;
			context["MainFrameSummaryPlots"] = MainFrameSummaryPlots;
			context["anyRuleCalculationMessages"] = anyRuleCalculationMessages;

            // Filled by the report generator through ref and then saved in the context.
            ListInt CSPlot = default;
			// The report step takes the context that was just filled plus the template and output
			// locations; the error list is read back from the context afterwards so the check
			// below sees what the report step left there.
			TaskGenerateReport.RunLinkCompiled(context, theShip, theFrames, true, templatePath, templateFile, reportPath, reportFile, ref CSPlot, theErrorList, true);
			theErrorList = context["ErrorList"] as RuleErrorList;
			context["CSPlot"] = CSPlot; context["ErrorList"] = theErrorList;

            RuleErrorList aErrList = context["ErrorList"] as RuleErrorList;
			// The calculation summary end is written only when an error list exists and holds no
			// errors; otherwise only a console message notes the errors.
			if (aErrList != null && aErrList.IsNoErrors())
			{
				// Complete Calc Summary
				theShip.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");
				Console.WriteLine("Prescriptive results report completed.");
			}
			else
			{
				Console.WriteLine("Prescriptive results report completed with errors.");
			}
			// Returns true in both branches, so a caller cannot tell a failed report from this
			// value.
			return true;
		}
	
	}
}
