/*
 * Builds the data for a Word report of TrvBhd rule check results and hands it to a shared report
 * generator. RunLinkCompiled is the entry point. It stores the execution context in a static
 * field, reads the run options and inputs from it and resolves the HDF5 path. It then calls
 * Initialize, three loader classes and GetLocalResults to fill compartment lists, load tables,
 * panel data, result tables and plot lists. Next it derives a boolean flag for each table or plot
 * list, writes every value back into the context under its own name and runs TaskGenerateReport
 * with the template chosen by Set_report_params and Set_report_template. Initialize and Finished
 * bracket the run with a start entry and an end entry in the calculation summary.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.CommonViewModels;
using GALDALOR.ShipRules.Common;
using MELVENIX.ShipRules.RuleInterfaces;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis.Core;
using OBBEBEX.ShipRules.Rule.Rule;
using OBBEBEX.ShipRules.PanelCalcComponent;
using ruleservicelibrary;
using Allegro.Core;
using Allegro.TaskExecution;
using Scripting;
using GALDALOR.Common;
using CTasks_CSRH_WordTrvBhdReport.Interfaces;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
	/// <summary>
	/// Has only static members. The task framework calls RunLinkCompiled, and the other public
	/// methods are steps it calls in a fixed order; each returns true and passes its results back
	/// through ref parameters.
	/// </summary>
	public class CCSRH_WordTrvBhdReport_Root : TaskDiagramBase
    {
		/// <summary>
		/// Shared by all the static methods: RunLinkCompiled assigns it before anything else and
		/// Set_HDF5Path reads it, so Set_HDF5Path throws a NullReferenceException if it is called
		/// before any run has set the field. Each new run replaces the stored context.
		/// </summary>
		private static IExecutionContext context;

        /// <summary>
        /// Set_HDF5Path
        /// </summary>
        public static bool Set_HDF5Path( ref Ship theShip,  ref string HDF5Path )
        {
			// The path is defaulted only when the context has no HDF5Path variable; when the
			// variable exists, the ref argument keeps the value the caller already read from the
			// context.
			if (!context.HasVariable("HDF5Path"))
			{
				// Example: a report folder of D:\Ship1\Report gives D:\Ship1\Report\Results.h5,
				// joined with a backslash through a verbatim string.
				HDF5Path = theShip.ReportFolder() + @"\Results.h5";
			}
            // Always true; nothing about the path is checked here.
            return true;
        }

		/// <summary>
		/// Initialize
		/// </summary>
		public static bool Initialize( ref string thisTaskName,  ref string targetTaskName,  ref string currentDate,  ref string currentUser,  ref string calcDate,  ref string NHVer,  ref string NHBuild,  ref ListString theFrames,  ref string FramePositions,  ref GroupTable GrTabPlateCorr,  ref GroupTable GrTabStiffenerCorr,  ref GroupTable GrTabPlateMinimumThickness,  ref GroupTable GrTabStiffenerMinimumThickness,  ref GroupTable GrTabPlateSlenderness,  ref GroupTable GrTabStiffenerSlenderness,  ref GroupTable GrTabStiffenerYieldZReq,  ref GroupTable GrTabStiffenerYieldTwReq,  ref GroupTable GrTabPlateSummary,  ref GroupTable GrTabStiffenerSummary,  ref GroupTable GrTabPlateData,  ref GroupTable GrTabStiffenerData,  ref GroupTable GrTabPlateYield,  ref GroupTable GrTabWsPc,  ref GroupTable GrTabPlateGrab,  ref bool GrTabPlateCorr_any,  ref bool GrTabStiffenerCorr_any,  ref bool GrTabPlateMinimumThickness_any,  ref bool GrTabStiffenerMinimumThickness_any,  ref bool GrTabPlateSlenderness_any,  ref bool GrTabStiffenerSlenderness_any,  ref bool GrTabStiffenerYieldZReq_any,  ref bool GrTabStiffenerYieldTwReq_any,  ref bool GrTabPlateSummary_any,  ref bool GrTabStiffenerSummary_any,  ref bool GrTabPlateData_any,  ref bool GrTabStiffenerData_any,  ref bool GrTabPlateYield_any,  ref bool GrTabWsPc_any,  ref bool GrTabPlateGrab_any,  ref ListPlotFile PlateCorrPlots,  ref ListPlotFile StiffenerCorrPlots,  ref ListPlotFile PlateMinimumThicknessPlots,  ref ListPlotFile StiffenerMinimumThicknessPlots,  ref ListPlotFile PlateSlendernessPlots,  ref ListPlotFile StiffenerSlendernessPlots,  ref ListPlotFile StiffenerYieldZReqPlots,  ref ListPlotFile StiffenerYieldTwReqPlots,  ref ListPlotFile PlateSummaryPlots,  ref ListPlotFile StiffenerSummaryPlots,  ref ListPlotFile PlateYieldPlots,  ref ListPlotFile TrvBhdSummaryPlots,  ref ListPlotFile PlateGrabPlots,  ref bool PlateCorrPlots_any,  ref bool StiffenerCorrPlots_any,  ref bool PlateMinimumThicknessPlots_any,  ref bool StiffenerMinimumThicknessPlots_any,  ref bool PlateSlendernessPlots_any,  ref bool StiffenerSlendernessPlots_any,  ref bool StiffenerYieldZReqPlots_any,  ref bool StiffenerYieldTwReqPlots_any,  ref bool PlateSummaryPlots_any,  ref bool StiffenerSummaryPlots_any,  ref bool PlateYieldPlots_any,  ref bool TrvBhdSummaryPlots_any,  ref bool PlateGrabPlots_any,  ref bool PlateCorrPlotsOrTable_any,  ref bool StiffenerCorrPlotsOrTable_any,  ref bool PlateMinimumThicknessPlotsOrTable_any,  ref bool StiffenerMinimumThicknessPlotsOrTable_any,  ref bool PlateSlendernessPlotsOrTable_any,  ref bool StiffenerSlendernessPlotsOrTable_any,  ref bool StiffenerYieldZReqPlotsOrTable_any,  ref bool StiffenerYieldTwReqPlotsOrTable_any,  ref bool PlateSummaryPlotsOrTable_any,  ref bool StiffenerSummaryPlotsOrTable_any,  ref bool PlateYieldPlotsOrTable_any,  ref bool PlateGrabPlotsOrTable_any,  ref bool CalculationResults_any,  ref GroupTable GrTabRuleCalculationMessages,  ref bool anyRuleCalculationMessages,  ref string HDF5Path,  ref int iP,  ref int iFN, XPosReport[] CalcTrvBhdPositions, Ship Ship )
        {
			// Must run after Set_HDF5Path, because the summary start entry and the last
			// calculation date below both use the file at HDF5Path.
			Console.WriteLine("Start: Initialize");

			// thisTaskName labels the summary entries written here and in Finished, and
			// targetTaskName names the task whose last calculation date is looked up; both are
			// fixed strings.
			thisTaskName = "OBBEBEX HSLC PrescriptiveReport";
			targetTaskName = "OBBEBEX HSLC Prescriptive";
			// Local short date and short time joined by one space, so the format follows the
			// current culture settings of the process.
			currentDate = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			currentUser = Environment.UserName;
			// Opens the calculation summary for this report task; Finished writes the matching end
			// entry only when the error list has no errors.
			Ship.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
			calcDate = Ship.Calculations.LastCalculationDate(HDF5Path, targetTaskName);
			NHVer = Ship.Calculations.NHVersion();
			NHBuild = Ship.Calculations.NHBuild();
			theFrames = new ListString();
			// Throws if CalcTrvBhdPositions is null. An empty array skips the loop, leaving
			// FramePositions empty and theFrames with no entries.
			iFN = CalcTrvBhdPositions.Length;
			FramePositions = "";

			// iP and iFN are ref outputs, so after the loop both equal the number of positions,
			// and RunLinkCompiled later stores both in the context.
			iP = 0;
			while (iP < iFN)
			{
				if (iP > 0) FramePositions += "; ";
				// Each position adds its Name and FramePos joined by " : ", and the same FramePos
				// goes into theFrames, so the text and the list name the positions in the same
				// array order.
				FramePositions += CalcTrvBhdPositions[iP].Name + " : " + CalcTrvBhdPositions[iP].FramePos;
				theFrames.Add(CalcTrvBhdPositions[iP].FramePos);

				if (iP + 1 < iFN) FramePositions += ", ";
				iP++;
			}


			// Creates fresh, empty tables for every result category. All of them except GrTabWsPc
			// are later passed by ref to a loading step that fills them.
			GrTabPlateCorr = new GroupTable();
			GrTabStiffenerCorr = new GroupTable();
			GrTabPlateMinimumThickness = new GroupTable();
			GrTabStiffenerMinimumThickness = new GroupTable();
			GrTabPlateSlenderness = new GroupTable();
			GrTabStiffenerSlenderness = new GroupTable();
			GrTabStiffenerYieldZReq = new GroupTable();
			GrTabStiffenerYieldTwReq = new GroupTable();
			GrTabPlateSummary = new GroupTable();
			GrTabStiffenerSummary = new GroupTable();
			GrTabPlateData = new GroupTable();
			GrTabStiffenerData = new GroupTable();
			GrTabPlateYield = new GroupTable();
			GrTabWsPc = new GroupTable();
			GrTabRuleCalculationMessages = new GroupTable();
			GrTabPlateGrab = new GroupTable();
			// These false values are only starting points; RunLinkCompiled recomputes every table
			// flag from AnyResults once the loaders have run.
			GrTabPlateCorr_any = false;
			GrTabStiffenerCorr_any = false;
			GrTabPlateMinimumThickness_any = false;
			GrTabStiffenerMinimumThickness_any = false;
			GrTabPlateSlenderness_any = false;
			GrTabStiffenerSlenderness_any = false;
			GrTabStiffenerYieldZReq_any = false;
			GrTabStiffenerYieldTwReq_any = false;
			GrTabPlateSummary_any = false;
			GrTabStiffenerSummary_any = false;
			GrTabPlateData_any = false;
			GrTabStiffenerData_any = false;
			GrTabPlateYield_any = false;
			GrTabWsPc_any = false;
			GrTabPlateGrab_any = false;

			// Each plot file list starts empty and is passed to GetLocalResults; the number of
			// files it holds afterwards sets its Plots_any flag in RunLinkCompiled.
			PlateCorrPlots = new ListPlotFile();
			StiffenerCorrPlots = new ListPlotFile();
			PlateMinimumThicknessPlots = new ListPlotFile();
			StiffenerMinimumThicknessPlots = new ListPlotFile();
			PlateSlendernessPlots = new ListPlotFile();
			StiffenerSlendernessPlots = new ListPlotFile();
			StiffenerYieldZReqPlots = new ListPlotFile();
			StiffenerYieldTwReqPlots = new ListPlotFile();
			PlateSummaryPlots = new ListPlotFile();
			StiffenerSummaryPlots = new ListPlotFile();
			PlateYieldPlots = new ListPlotFile();
			TrvBhdSummaryPlots = new ListPlotFile();
			PlateGrabPlots = new ListPlotFile();
			PlateCorrPlots_any = false;
			StiffenerCorrPlots_any = false;
			PlateMinimumThicknessPlots_any = false;
			StiffenerMinimumThicknessPlots_any = false;
			PlateSlendernessPlots_any = false;
			StiffenerSlendernessPlots_any = false;
			StiffenerYieldZReqPlots_any = false;
			StiffenerYieldTwReqPlots_any = false;
			PlateSummaryPlots_any = false;
			StiffenerSummaryPlots_any = false;
			PlateYieldPlots_any = false;
			TrvBhdSummaryPlots_any = false;
			PlateGrabPlots_any = false;

			// The OrTable flags, CalculationResults_any and anyRuleCalculationMessages combine or
			// summarise other results, so they start false and are only set after all loading is
			// done.
			PlateCorrPlotsOrTable_any = false;
			StiffenerCorrPlotsOrTable_any = false;
			PlateMinimumThicknessPlotsOrTable_any = false;
			StiffenerMinimumThicknessPlotsOrTable_any = false;
			PlateSlendernessPlotsOrTable_any = false;
			StiffenerSlendernessPlotsOrTable_any = false;
			StiffenerYieldZReqPlotsOrTable_any = false;
			StiffenerYieldTwReqPlotsOrTable_any = false;
			PlateSummaryPlotsOrTable_any = false;
			StiffenerSummaryPlotsOrTable_any = false;
			PlateYieldPlotsOrTable_any = false;
			PlateGrabPlotsOrTable_any = false;
			CalculationResults_any = false;
			anyRuleCalculationMessages = false;

			// Always true, even when there are no positions.
			return true;
        }

		/// <summary>
		/// Set_report_params
		/// </summary>
		public static bool Set_report_params( ref string templatePath,  ref string reportPath,  ref string reportFile, Ship Ship )
        {
			// Runs after the loaders and before the generator, which receives templatePath,
			// reportPath and reportFile as separate arguments.
			Console.WriteLine("Start: Set report params");

			templatePath = HullPath.RuleBaseParentDir();
			// The fixed subfolder is appended with forward slashes to whatever RuleBaseParentDir
			// returns.
			templatePath = templatePath + @"/RuleBase/CSRH/ReportTemplates/Prescriptive";

			// Uses the same ship report folder as the default HDF5 path in Set_HDF5Path.
			reportPath = Ship.ReportFolder();
			// The suffix is appended without looking at the current name. A ReportFile of
			// "TrvBhd_A" becomes "TrvBhd_A.docx", and a null name becomes ".docx" because C#
			// treats a null operand in string concatenation as empty.
			reportFile = reportFile + ".docx";
            return true;
		}

		/// <summary>
		/// Set_report_template
		/// </summary>
		public static bool Set_report_template( ref string templateFile, IRuleService Service = null )
        {

			// A fixed file name that does not depend on the arguments. It is passed to the
			// generator alongside the folder that Set_report_params puts in templatePath.
			templateFile = "RepTmpl_CSR-H_TrvBhdReport.docx";

			return true;
		}

		/// <summary>
		/// Finished
		/// </summary>
		public static bool Finished( ref string thisTaskName,  ref string HDF5Path, Ship Ship, RuleErrorList ErrorList )
        {
			// Throws if ErrorList is null. The end entry closes the summary opened in Initialize,
			// so a run with errors leaves a start entry without an end entry.
			if (ErrorList.IsNoErrors())
			{
				Ship.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");
				Console.WriteLine("Done: " + "Creating transverse bulkhead results report");
			}
			else
			{
				Console.WriteLine("Ended with errors: " + "Creating transverse bulkhead results report");
			}

			// Returns true in both branches; failure shows only through ErrorList and the console
			// line.
			return true;
		}

 		/// <summary>
 		/// Entry point. It reads inputs from cntx, runs every step in order, publishes each
 		/// intermediate value back into cntx and generates the document. It returns true on every
 		/// path that completes, so problems surface as exceptions or as entries in ErrorList.
 		/// </summary>
 		public static bool RunLinkCompiled(IExecutionContext cntx)
		{
			// Must come first, because Set_HDF5Path reads this static field instead of taking the
			// context as a parameter.
			context = cntx;
			// Run macro
			#region variables

			// global
			String thisTaskName = "";
			// Each working value starts as an empty string, null or false. Initialize, the loaders
			// and the flag computations below assign them through ref parameters or directly
			// before they are published.
			String targetTaskName = "";
			String currentDate = "";
			String currentUser = "";
			String calcDate = "";
			String NHVer = "";
			String NHBuild = "";
			ListString theFrames = null;
			String FramePositions = "";
			Boolean CompartmentData_any = false;
			CSRHCompartmentList Compartments = null;
			Boolean Compartments_any = false;
			Report_CSRHCompartmentList CompartmentsGeneralData = null;
			Boolean anyCompartmentsGeneralData = false;
			Report_CSRHCompartmentList CompartmentsTankData = null;
			Boolean anyCompartmentsTankData = false;
			Report_CSRHCompartmentList CompartmentsSloshingData = null;
			Boolean anyCompartmentsSloshingData = false;
			Report_CSRHCompartmentList CompartmentsBulkCargoHoldData = null;
			Boolean anyCompartmentsBulkCargoHoldData = false;
			Report_CSRHCompartmentList CompartmentsHatchData = null;
			Boolean anyCompartmentsHatchData = false;
			Report_CSRHCompartmentList CompartmentsShearForceCorrectionData = null;
			Boolean anyCompartmentsShearForceCorrectionData = false;
			ListFramePosition theFrameTable = null;
			ListFramePosition Bhds = null;
			ListLoadCondition PrescrLoadConds = null;
			Boolean PrescrLoadConds_any = false;
			GroupTable PrescrCompLoads = null;
			Boolean PrescrCompLoads_any = false;
			GroupTable PrescrCompLoadsSteelCoil = null;
			Boolean PrescrCompLoadsSteelCoil_any = false;
			Boolean LoadConds_any = false;
			ListLoadCondition FloodLoadConds = null;
			GroupTable FloodCompLoads = null;
			Boolean FloodCompLoads_any = false;
			ListLoadCondition FatigueLoadConds = null;
			GroupTable FatigueCompLoads = null;
			Boolean FatigueCompLoads_any = false;
			GroupTable GrTabPlateCorr = null;
			GroupTable GrTabStiffenerCorr = null;
			GroupTable GrTabPlateMinimumThickness = null;
			GroupTable GrTabStiffenerMinimumThickness = null;
			GroupTable GrTabPlateSlenderness = null;
			GroupTable GrTabStiffenerSlenderness = null;
			GroupTable GrTabStiffenerYieldZReq = null;
			GroupTable GrTabStiffenerYieldTwReq = null;
			GroupTable GrTabPlateSummary = null;
			GroupTable GrTabStiffenerSummary = null;
			GroupTable GrTabPlateData = null;
			GroupTable GrTabStiffenerData = null;
			GroupTable GrTabPlateYield = null;
			GroupTable GrTabWsPc = null;
			GroupTable GrTabPlateGrab = null;
			Boolean GrTabPlateCorr_any = false;
			Boolean GrTabStiffenerCorr_any = false;
			Boolean GrTabPlateMinimumThickness_any = false;
			Boolean GrTabStiffenerMinimumThickness_any = false;
			Boolean GrTabPlateSlenderness_any = false;
			Boolean GrTabStiffenerSlenderness_any = false;
			Boolean GrTabStiffenerYieldZReq_any = false;
			Boolean GrTabStiffenerYieldTwReq_any = false;
			Boolean GrTabPlateSummary_any = false;
			Boolean GrTabStiffenerSummary_any = false;
			Boolean GrTabPlateData_any = false;
			Boolean GrTabStiffenerData_any = false;
			Boolean GrTabPlateYield_any = false;
			Boolean GrTabWsPc_any = false;
			Boolean GrTabPlateGrab_any = false;
			ListPlotFile PlateCorrPlots = null;
			ListPlotFile StiffenerCorrPlots = null;
			ListPlotFile PlateMinimumThicknessPlots = null;
			ListPlotFile StiffenerMinimumThicknessPlots = null;
			ListPlotFile PlateSlendernessPlots = null;
			ListPlotFile StiffenerSlendernessPlots = null;
			ListPlotFile StiffenerYieldZReqPlots = null;
			ListPlotFile StiffenerYieldTwReqPlots = null;
			ListPlotFile PlateSummaryPlots = null;
			ListPlotFile StiffenerSummaryPlots = null;
			ListPlotFile PlateYieldPlots = null;
			ListPlotFile TrvBhdSummaryPlots = null;
			ListPlotFile PlateGrabPlots = null;
			Boolean PlateCorrPlots_any = false;
			Boolean StiffenerCorrPlots_any = false;
			Boolean PlateMinimumThicknessPlots_any = false;
			Boolean StiffenerMinimumThicknessPlots_any = false;
			Boolean PlateSlendernessPlots_any = false;
			Boolean StiffenerSlendernessPlots_any = false;
			Boolean StiffenerYieldZReqPlots_any = false;
			Boolean StiffenerYieldTwReqPlots_any = false;
			Boolean PlateSummaryPlots_any = false;
			Boolean StiffenerSummaryPlots_any = false;
			Boolean PlateYieldPlots_any = false;
			Boolean TrvBhdSummaryPlots_any = false;
			Boolean PlateGrabPlots_any = false;
			Boolean PlateCorrPlotsOrTable_any = false;
			Boolean StiffenerCorrPlotsOrTable_any = false;
			Boolean PlateMinimumThicknessPlotsOrTable_any = false;
			Boolean StiffenerMinimumThicknessPlotsOrTable_any = false;
			Boolean PlateSlendernessPlotsOrTable_any = false;
			Boolean StiffenerSlendernessPlotsOrTable_any = false;
			Boolean StiffenerYieldZReqPlotsOrTable_any = false;
			Boolean StiffenerYieldTwReqPlotsOrTable_any = false;
			Boolean PlateSummaryPlotsOrTable_any = false;
			Boolean StiffenerSummaryPlotsOrTable_any = false;
			Boolean PlateYieldPlotsOrTable_any = false;
			Boolean PlateGrabPlotsOrTable_any = false;
			Boolean CalculationResults_any = false;
			GroupTable GrTabRuleCalculationMessages = null;
			Boolean anyRuleCalculationMessages = false;
			String HDF5Path = "";
			int iP = 0;
			int iFN = 0;

			// report
			String templateFile = "";
			String templatePath = "";
			String reportPath = "";
			String reportFile = "";

			// generate report
			Boolean optListComp = false;
			Boolean optListLoadCond = false;
			Boolean optCrossSectCompOnly = false;
			String[] TrvBhdNames = null;
			String[] PanelScriptIds = null;
			WordReportContentLeaf[] ContentSelection = null;
			List<IPcStructurePart> PcStructureParts = null;
			Ship Ship = null;
			ListInt CSPlot = null;

			XPosReport[] CalcTrvBhdPositions = null;
			RuleErrorList ErrorList = null;
			#endregion

			// The as casts give null instead of throwing when a key holds a value of another type,
			// so such a mismatch shows up only later, when a step uses the null value.
			ErrorList = context["ErrorList"] as RuleErrorList;
			HDF5Path = context["HDF5Path"] as String;

			// Unlike the as casts around them, these unboxing casts throw if the stored value is
			// null or is not a Boolean, so the three option keys must hold boolean values.
			optListLoadCond = (Boolean) context["optListLoadCond"];
			optListComp = (Boolean) context["optListComp"];
			optCrossSectCompOnly = (Boolean) context["optCrossSectCompOnly"];
			reportFile = context["ReportFile"] as String;
			TrvBhdNames = context["TrvBhdNames"] as String[];
			// Must not be null, because Initialize reads its Length to build the frame list and
			// the position text.
			CalcTrvBhdPositions = context["CalcTrvBhdPositions"] as XPosReport[];
			PanelScriptIds = context["PanelScriptIds"] as String[];
			PcStructureParts = context["PcStructureParts"] as List<IPcStructurePart>; 
			ContentSelection = context["ContentSelection"] as WordReportContentLeaf[];
			// Almost every later step uses Ship: the summary calls in Initialize, the loaders, the
			// rule checks on ApplicableRules, the report folder and the generator.
			Ship = context["Ship"] as Ship;
			// FrameNos is passed by ref to LoadDataFromShip and is never written back into the
			// context.
			var FrameNos = context["FrameNos"] as Object[];
			// A second variable holding the same Ship reference, used only as the ref argument to
			// Set_HDF5Path.
			Ship theShip = Ship;
			// Fills in the default path only when the context has no HDF5Path variable. It must
			// come before Initialize, which uses the path for the summary start and the
			// calculation date.
			Set_HDF5Path (ref theShip, ref HDF5Path);
            #region Task 0			
			// Resets all result containers and flags and builds the header values: task names,
			// date, user, versions and the frame list.
			Initialize( ref thisTaskName, ref targetTaskName, ref currentDate, ref currentUser, ref calcDate, ref NHVer, ref NHBuild, ref theFrames, ref FramePositions, ref GrTabPlateCorr, ref GrTabStiffenerCorr, ref GrTabPlateMinimumThickness, ref GrTabStiffenerMinimumThickness, ref GrTabPlateSlenderness, ref GrTabStiffenerSlenderness, ref GrTabStiffenerYieldZReq, ref GrTabStiffenerYieldTwReq, ref GrTabPlateSummary, ref GrTabStiffenerSummary, ref GrTabPlateData, ref GrTabStiffenerData, ref GrTabPlateYield, ref GrTabWsPc, ref GrTabPlateGrab, ref GrTabPlateCorr_any, ref GrTabStiffenerCorr_any, ref GrTabPlateMinimumThickness_any, ref GrTabStiffenerMinimumThickness_any, ref GrTabPlateSlenderness_any, ref GrTabStiffenerSlenderness_any, ref GrTabStiffenerYieldZReq_any, ref GrTabStiffenerYieldTwReq_any, ref GrTabPlateSummary_any, ref GrTabStiffenerSummary_any, ref GrTabPlateData_any, ref GrTabStiffenerData_any, ref GrTabPlateYield_any, ref GrTabWsPc_any, ref GrTabPlateGrab_any, ref PlateCorrPlots, ref StiffenerCorrPlots, ref PlateMinimumThicknessPlots, ref StiffenerMinimumThicknessPlots, ref PlateSlendernessPlots, ref StiffenerSlendernessPlots, ref StiffenerYieldZReqPlots, ref StiffenerYieldTwReqPlots, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref PlateYieldPlots, ref TrvBhdSummaryPlots, ref PlateGrabPlots, ref PlateCorrPlots_any, ref StiffenerCorrPlots_any, ref PlateMinimumThicknessPlots_any, ref StiffenerMinimumThicknessPlots_any, ref PlateSlendernessPlots_any, ref StiffenerSlendernessPlots_any, ref StiffenerYieldZReqPlots_any, ref StiffenerYieldTwReqPlots_any, ref PlateSummaryPlots_any, ref StiffenerSummaryPlots_any, ref PlateYieldPlots_any, ref TrvBhdSummaryPlots_any, ref PlateGrabPlots_any, ref PlateCorrPlotsOrTable_any, ref StiffenerCorrPlotsOrTable_any, ref PlateMinimumThicknessPlotsOrTable_any, ref StiffenerMinimumThicknessPlotsOrTable_any, ref PlateSlendernessPlotsOrTable_any, ref StiffenerSlendernessPlotsOrTable_any, ref StiffenerYieldZReqPlotsOrTable_any, ref StiffenerYieldTwReqPlotsOrTable_any, ref PlateSummaryPlotsOrTable_any, ref StiffenerSummaryPlotsOrTable_any, ref PlateYieldPlotsOrTable_any, ref PlateGrabPlotsOrTable_any, ref CalculationResults_any, ref GrTabRuleCalculationMessages, ref anyRuleCalculationMessages, ref HDF5Path, ref iP, ref iFN, CalcTrvBhdPositions, Ship );
			#endregion
			// Fills theFrameTable, Bhds and Compartments from the ship and passes optListComp and
			// optCrossSectCompOnly along. Compartments must be non-null afterwards, because the
			// compartment views and the flags below read it.
			CCSRH_WordTrvBhdReport_LoadDataFromShip.RunLinkCompiled (ref Ship, ref theFrameTable, ref Bhds, ref Compartments, ref FrameNos, ref optListComp, ref optCrossSectCompOnly, null);
            // The general, tank and sloshing views are always built, which is why their Count is
            // read below without a null check.
            CompartmentsGeneralData = new Report_CSRHCompartmentList(Compartments, EnumCompartmentDataTable.General);
            CompartmentsTankData = new Report_CSRHCompartmentList(Compartments, EnumCompartmentDataTable.Tank);
            CompartmentsSloshingData = new Report_CSRHCompartmentList(Compartments, EnumCompartmentDataTable.Sloshing);
            // The bulk cargo hold and hatch views are built only when the rules mark the ship as a
            // bulk carrier, and the shear force correction view only for tanker rules. Otherwise
            // they stay null, and a ship that matches both sets of rules gets all three.
            if (Ship.ApplicableRules.IsBulkCarrier 
			|| Ship.ApplicableRules.IsCSRBulk)
			{
                CompartmentsBulkCargoHoldData = new Report_CSRHCompartmentList(Compartments, EnumCompartmentDataTable.BulkCargoHold);
                CompartmentsHatchData = new Report_CSRHCompartmentList(Compartments, EnumCompartmentDataTable.Hatch);
			}
			if (Ship.ApplicableRules.IsTanker || Ship.ApplicableRules.IsCSRTank)
			{
                CompartmentsShearForceCorrectionData = new Report_CSRHCompartmentList(Compartments, EnumCompartmentDataTable.ShearForceCorrection);
			}
			// Fills the prescriptive, flooding and fatigue load conditions, the compartment load
			// tables and the steel coil table. The objects read below (PrescrLoadConds and the
			// four load tables) must therefore be non-null after this call.
			CCSRH_WordTrvBhdReport_GetCompartmentLoads.RunLinkCompiled( ref Ship, ref Compartments, ref PrescrLoadConds, ref PrescrCompLoads, ref FloodLoadConds, ref FloodCompLoads, ref FatigueLoadConds, ref FatigueCompLoads, ref PrescrCompLoadsSteelCoil, null);

            // Receives the plate and stiffener data tables, which GetLocalResults does not, and
            // fills them from PcStructureParts.
            CCSRH_WordTrvBhdReport_GetPanelCalcItems.RunLinkCompiled ( ref PcStructureParts, ref GrTabStiffenerData, ref GrTabPlateData, null);

			// Receives the HDF5 path, the TrvBhd names, the panel script ids and ContentSelection.
			// It fills the result tables, all thirteen plot lists and the rule calculation message
			// table that Initialize created.
			CCSRH_WordTrvBhdReport_GetLocalResults.RunLinkCompiled (ref HDF5Path, ref TrvBhdNames, ref PanelScriptIds, ref ContentSelection, ref GrTabPlateCorr, ref GrTabStiffenerCorr, ref GrTabPlateMinimumThickness, ref GrTabStiffenerMinimumThickness, ref GrTabPlateSlenderness, ref GrTabStiffenerSlenderness, ref PlateCorrPlots, ref StiffenerCorrPlots, ref PlateMinimumThicknessPlots, ref StiffenerMinimumThicknessPlots, ref PlateSlendernessPlots, ref StiffenerSlendernessPlots, ref GrTabStiffenerYieldZReq, ref GrTabStiffenerYieldTwReq, ref StiffenerYieldZReqPlots, ref StiffenerYieldTwReqPlots, ref GrTabPlateSummary, ref GrTabStiffenerSummary, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref GrTabPlateYield, ref PlateYieldPlots, ref TrvBhdSummaryPlots, ref GrTabRuleCalculationMessages, ref PlateGrabPlots, ref GrTabPlateGrab, null);

			// Must follow the loaders and precede the generator, and it adds the .docx suffix to
			// reportFile.
			Set_report_params (ref templatePath, ref reportPath, ref reportFile, Ship);
            #region Initial test
			// which are included in this run
			CompartmentData_any = Compartments.Count > 0 && optListComp;
			Compartments_any = Compartments.Count > 0;
			anyCompartmentsGeneralData = CompartmentsGeneralData.Count > 0 ;
			anyCompartmentsTankData = CompartmentsTankData.Count > 0 ;
			anyCompartmentsSloshingData = CompartmentsSloshingData.Count > 0;
			// These three views are null when the ship's rules did not select them, so a null view
			// counts as having no data.
			anyCompartmentsBulkCargoHoldData = (CompartmentsBulkCargoHoldData != null && CompartmentsBulkCargoHoldData.Count > 0);
			anyCompartmentsHatchData = (CompartmentsHatchData != null && CompartmentsHatchData.Count > 0);
			anyCompartmentsShearForceCorrectionData = (CompartmentsShearForceCorrectionData != null && CompartmentsShearForceCorrectionData.Count > 0);
			// Lists are tested with Count > 0 and GroupTables with AnyResults, so an empty table
			// object yields false here rather than an error.
			PrescrLoadConds_any = PrescrLoadConds.Count > 0;
			PrescrCompLoads_any = PrescrCompLoads.AnyResults();
			PrescrCompLoadsSteelCoil_any = PrescrCompLoadsSteelCoil.AnyResults();
			FloodCompLoads_any = FloodCompLoads.AnyResults();
			// Example: with optListLoadCond true and only flooding loads present, this is true;
			// with optListLoadCond false it is false whatever loads exist. Fatigue loads do not
			// take part in it.
			LoadConds_any = optListLoadCond && (PrescrCompLoads_any || PrescrCompLoadsSteelCoil_any || FloodCompLoads_any);
			FatigueCompLoads_any = FatigueCompLoads.AnyResults();
			// Replaces the false values set in Initialize now that the loaders have filled the
			// tables.
			GrTabPlateCorr_any = GrTabPlateCorr.AnyResults();
			GrTabStiffenerCorr_any = GrTabStiffenerCorr.AnyResults();
			GrTabPlateMinimumThickness_any = GrTabPlateMinimumThickness.AnyResults();
			GrTabStiffenerMinimumThickness_any = GrTabStiffenerMinimumThickness.AnyResults();
			GrTabPlateSlenderness_any = GrTabPlateSlenderness.AnyResults();
			GrTabStiffenerSlenderness_any = GrTabStiffenerSlenderness.AnyResults();
			GrTabStiffenerYieldZReq_any = GrTabStiffenerYieldZReq.AnyResults();
			GrTabStiffenerYieldTwReq_any = GrTabStiffenerYieldTwReq.AnyResults();
			GrTabPlateSummary_any = GrTabPlateSummary.AnyResults();
			GrTabStiffenerSummary_any = GrTabStiffenerSummary.AnyResults();
			GrTabPlateData_any = GrTabPlateData.AnyResults();
			GrTabStiffenerData_any = GrTabStiffenerData.AnyResults();
			GrTabPlateYield_any = GrTabPlateYield.AnyResults();
			GrTabWsPc_any = GrTabWsPc.AnyResults();
			GrTabPlateGrab_any = GrTabPlateGrab.AnyResults();
			#endregion
			// Each plot flag below is true when its list holds at least one file; it does not look
			// at the tables.
			Console.WriteLine("Start: Set relevant content_test");

            #region Set relevant plots and contents
			// Are there any files for the various grab and plate thickness plot types? 
            PlateCorrPlots_any = PlateCorrPlots.Count > 0;
            StiffenerCorrPlots_any = StiffenerCorrPlots.Count > 0;
			PlateMinimumThicknessPlots_any = PlateMinimumThicknessPlots.Count > 0;
			StiffenerMinimumThicknessPlots_any = StiffenerMinimumThicknessPlots.Count > 0;
			PlateSlendernessPlots_any = PlateSlendernessPlots.Count > 0;
			StiffenerSlendernessPlots_any = StiffenerSlendernessPlots.Count > 0;
			StiffenerYieldZReqPlots_any = StiffenerYieldZReqPlots.Count > 0;
			StiffenerYieldTwReqPlots_any = StiffenerYieldTwReqPlots.Count > 0;
			PlateSummaryPlots_any = PlateSummaryPlots.Count > 0;
			StiffenerSummaryPlots_any = StiffenerSummaryPlots.Count > 0;
			PlateYieldPlots_any = PlateYieldPlots.Count > 0;
			TrvBhdSummaryPlots_any = TrvBhdSummaryPlots.Count > 0;
			PlateGrabPlots_any = PlateGrabPlots.Count > 0;

			// Are there any files or do any tables exist for the various grab and plate thickness categories? 
			PlateCorrPlotsOrTable_any = GrTabPlateCorr_any || PlateCorrPlots_any;
			// A category counts when its table has results or it has at least one plot file. For
			// example, an empty GrTabPlateCorr with two plate corr plots still makes
			// PlateCorrPlotsOrTable_any true.
			StiffenerCorrPlotsOrTable_any = GrTabStiffenerCorr_any || StiffenerCorrPlots_any;
			PlateMinimumThicknessPlotsOrTable_any = GrTabPlateMinimumThickness_any || PlateMinimumThicknessPlots_any;
			StiffenerMinimumThicknessPlotsOrTable_any = GrTabStiffenerMinimumThickness_any || StiffenerMinimumThicknessPlots_any;
			PlateSlendernessPlotsOrTable_any = GrTabPlateSlenderness_any || PlateSlendernessPlots_any;
			StiffenerSlendernessPlotsOrTable_any = GrTabStiffenerSlenderness_any || StiffenerSlendernessPlots_any;
			StiffenerYieldZReqPlotsOrTable_any = GrTabStiffenerYieldZReq_any || StiffenerYieldZReqPlots_any;
			StiffenerYieldTwReqPlotsOrTable_any = GrTabStiffenerYieldTwReq_any || StiffenerYieldTwReqPlots_any;
			PlateSummaryPlotsOrTable_any = GrTabPlateSummary_any || PlateSummaryPlots_any;
			StiffenerSummaryPlotsOrTable_any = GrTabStiffenerSummary_any || StiffenerSummaryPlots_any;
			PlateYieldPlotsOrTable_any = GrTabPlateYield_any || PlateYieldPlots_any;
			PlateGrabPlotsOrTable_any = GrTabPlateGrab_any || PlateGrabPlots_any;
			// True when any of the twelve category flags is true. TrvBhdSummaryPlots has only its
			// own flag and does not feed this value.
			CalculationResults_any
				= PlateCorrPlotsOrTable_any || StiffenerCorrPlotsOrTable_any
				|| PlateMinimumThicknessPlotsOrTable_any || StiffenerMinimumThicknessPlotsOrTable_any
				|| PlateSlendernessPlotsOrTable_any || StiffenerSlendernessPlotsOrTable_any
				|| StiffenerYieldZReqPlotsOrTable_any || StiffenerYieldTwReqPlotsOrTable_any || PlateSummaryPlotsOrTable_any
				|| StiffenerSummaryPlotsOrTable_any || PlateYieldPlotsOrTable_any || PlateGrabPlotsOrTable_any;
			#endregion
			// Computed only after GetLocalResults, because that call fills the message table.
			anyRuleCalculationMessages = GrTabRuleCalculationMessages.AnyResults();
			// Sets the fixed template file name before the values are published and the generator
			// runs.
			Set_report_template (ref templateFile, null);

			// Each value is stored under the same name as its variable, and every write comes
			// before the generator call, which receives this context.
			context ["thisTaskName"] = thisTaskName;
			context ["targetTaskName"] = targetTaskName;
			context ["currentDate"] = currentDate;
			context ["currentUser"] = currentUser;
			context ["calcDate"] = calcDate;
			context ["NHVer"] = NHVer;
			context ["NHBuild"] = NHBuild;
			context ["theFrames"] = theFrames;
			context ["FramePositions"] = FramePositions;
			context ["CompartmentData_any"] = CompartmentData_any;
			context ["Compartments"] = Compartments;
			context ["Compartments_any"] = Compartments_any;
			context ["CompartmentsGeneralData"] = CompartmentsGeneralData;
			context ["anyCompartmentsGeneralData"] = anyCompartmentsGeneralData;
			context ["CompartmentsTankData"] = CompartmentsTankData;
			context ["anyCompartmentsTankData"] = anyCompartmentsTankData;
			context ["CompartmentsSloshingData"] = CompartmentsSloshingData;
			context ["anyCompartmentsSloshingData"] = anyCompartmentsSloshingData;
			context ["CompartmentsBulkCargoHoldData"] = CompartmentsBulkCargoHoldData;
			context ["anyCompartmentsBulkCargoHoldData"] = anyCompartmentsBulkCargoHoldData;
			context ["CompartmentsHatchData"] = CompartmentsHatchData;
			context ["anyCompartmentsHatchData"] = anyCompartmentsHatchData;
			context ["CompartmentsShearForceCorrectionData"] = CompartmentsShearForceCorrectionData;
			context ["anyCompartmentsShearForceCorrectionData"] = anyCompartmentsShearForceCorrectionData;

			// Load data and their flags. FloodLoadConds and FatigueLoadConds are published without
			// flags of their own.
			context ["theFrameTable"] = theFrameTable;
			context ["Bhds"] = Bhds;
			context ["PrescrLoadConds"] = PrescrLoadConds;
			context ["PrescrLoadConds_any"] = PrescrLoadConds_any;
			context ["PrescrCompLoads"] = PrescrCompLoads;
			context ["PrescrCompLoads_any"] = PrescrCompLoads_any;
			context ["PrescrCompLoadsSteelCoil"] = PrescrCompLoadsSteelCoil;
			context ["PrescrCompLoadsSteelCoil_any"] = PrescrCompLoadsSteelCoil_any;
			context ["LoadConds_any"] = LoadConds_any;
			context ["FloodLoadConds"] = FloodLoadConds;
			context ["FloodCompLoads"] = FloodCompLoads;
			context ["FloodCompLoads_any"] = FloodCompLoads_any;
			context ["FatigueLoadConds"] = FatigueLoadConds;
			context ["FatigueCompLoads"] = FatigueCompLoads;
			context ["FatigueCompLoads_any"] = FatigueCompLoads_any;
			// Result tables are published even when they are empty, so each table object always
			// sits beside its _any flag.
			context ["GrTabPlateCorr"] = GrTabPlateCorr;
			context ["GrTabStiffenerCorr"] = GrTabStiffenerCorr;
			context ["GrTabPlateMinimumThickness"] = GrTabPlateMinimumThickness;
			context ["GrTabStiffenerMinimumThickness"] = GrTabStiffenerMinimumThickness;
			context ["GrTabPlateSlenderness"] = GrTabPlateSlenderness;
			context ["GrTabStiffenerSlenderness"] = GrTabStiffenerSlenderness;
			context ["GrTabStiffenerYieldZReq"] = GrTabStiffenerYieldZReq;
			context ["GrTabStiffenerYieldTwReq"] = GrTabStiffenerYieldTwReq;
			context ["GrTabPlateSummary"] = GrTabPlateSummary;
			context ["GrTabStiffenerSummary"] = GrTabStiffenerSummary;
			context ["GrTabPlateData"] = GrTabPlateData;
			context ["GrTabStiffenerData"] = GrTabStiffenerData;
			context ["GrTabPlateYield"] = GrTabPlateYield;
			context ["GrTabWsPc"] = GrTabWsPc;
			context ["GrTabPlateGrab"] = GrTabPlateGrab;
			context ["GrTabPlateCorr_any"] = GrTabPlateCorr_any;
			context ["GrTabStiffenerCorr_any"] = GrTabStiffenerCorr_any;
			context ["GrTabPlateMinimumThickness_any"] = GrTabPlateMinimumThickness_any;
			context ["GrTabStiffenerMinimumThickness_any"] = GrTabStiffenerMinimumThickness_any;
			context ["GrTabPlateSlenderness_any"] = GrTabPlateSlenderness_any;
			context ["GrTabStiffenerSlenderness_any"] = GrTabStiffenerSlenderness_any;
			context ["GrTabStiffenerYieldZReq_any"] = GrTabStiffenerYieldZReq_any;
			context ["GrTabStiffenerYieldTwReq_any"] = GrTabStiffenerYieldTwReq_any;
			context ["GrTabPlateSummary_any"] = GrTabPlateSummary_any;
			context ["GrTabStiffenerSummary_any"] = GrTabStiffenerSummary_any;
			context ["GrTabPlateData_any"] = GrTabPlateData_any;
			context ["GrTabStiffenerData_any"] = GrTabStiffenerData_any;
			context ["GrTabPlateYield_any"] = GrTabPlateYield_any;
			context ["GrTabWsPc_any"] = GrTabWsPc_any;
			context ["GrTabPlateGrab_any"] = GrTabPlateGrab_any;
			context ["PlateCorrPlots"] = PlateCorrPlots;
			context ["PlateGrabPlots"] = PlateGrabPlots;
			context ["StiffenerCorrPlots"] = StiffenerCorrPlots;
			context ["PlateMinimumThicknessPlots"] = PlateMinimumThicknessPlots;
			context ["StiffenerMinimumThicknessPlots"] = StiffenerMinimumThicknessPlots;
			context ["PlateSlendernessPlots"] = PlateSlendernessPlots;
			context ["StiffenerSlendernessPlots"] = StiffenerSlendernessPlots;
			context ["StiffenerYieldZReqPlots"] = StiffenerYieldZReqPlots;
			context ["StiffenerYieldTwReqPlots"] = StiffenerYieldTwReqPlots;
			context ["PlateSummaryPlots"] = PlateSummaryPlots;
			context ["StiffenerSummaryPlots"] = StiffenerSummaryPlots;
			context ["PlateYieldPlots"] = PlateYieldPlots;
			context ["TrvBhdSummaryPlots"] = TrvBhdSummaryPlots;
			context ["PlateCorrPlots_any"] = PlateCorrPlots_any;
			context ["PlateGrabPlots_any"] = PlateGrabPlots_any;
			context ["StiffenerCorrPlots_any"] = StiffenerCorrPlots_any;
			context ["PlateMinimumThicknessPlots_any"] = PlateMinimumThicknessPlots_any;
			context ["StiffenerMinimumThicknessPlots_any"] = StiffenerMinimumThicknessPlots_any;
			context ["PlateSlendernessPlots_any"] = PlateSlendernessPlots_any;
			context ["StiffenerSlendernessPlots_any"] = StiffenerSlendernessPlots_any;
			context ["StiffenerYieldZReqPlots_any"] = StiffenerYieldZReqPlots_any;
			context ["StiffenerYieldTwReqPlots_any"] = StiffenerYieldTwReqPlots_any;
			context ["PlateSummaryPlots_any"] = PlateSummaryPlots_any;
			context ["StiffenerSummaryPlots_any"] = StiffenerSummaryPlots_any;
			context ["PlateYieldPlots_any"] = PlateYieldPlots_any;
			context ["TrvBhdSummaryPlots_any"] = TrvBhdSummaryPlots_any;
			// The combined flags are published together with the per-table and per-plot flags they
			// were derived from.
			context ["PlateCorrPlotsOrTable_any"] = PlateCorrPlotsOrTable_any;
			context ["StiffenerCorrPlotsOrTable_any"] = StiffenerCorrPlotsOrTable_any;
			context ["PlateMinimumThicknessPlotsOrTable_any"] = PlateMinimumThicknessPlotsOrTable_any;
			context ["StiffenerMinimumThicknessPlotsOrTable_any"] = StiffenerMinimumThicknessPlotsOrTable_any;
			context ["PlateSlendernessPlotsOrTable_any"] = PlateSlendernessPlotsOrTable_any;
			context ["StiffenerSlendernessPlotsOrTable_any"] = StiffenerSlendernessPlotsOrTable_any;
			context ["StiffenerYieldZReqPlotsOrTable_any"] = StiffenerYieldZReqPlotsOrTable_any;
			context ["StiffenerYieldTwReqPlotsOrTable_any"] = StiffenerYieldTwReqPlotsOrTable_any;
			context ["PlateSummaryPlotsOrTable_any"] = PlateSummaryPlotsOrTable_any;
			context ["PlateGrabPlotsOrTable_any"] = PlateGrabPlotsOrTable_any;
			context ["StiffenerSummaryPlotsOrTable_any"] = StiffenerSummaryPlotsOrTable_any;
			context ["PlateYieldPlotsOrTable_any"] = PlateYieldPlotsOrTable_any;
			context ["CalculationResults_any"] = CalculationResults_any;
			context ["GrTabRuleCalculationMessages"] = GrTabRuleCalculationMessages;
			context ["anyRuleCalculationMessages"] = anyRuleCalculationMessages;
			// Holds the supplied path, or the default built in Set_HDF5Path when none was
			// supplied.
			context ["HDF5Path"] = HDF5Path;
			// After Initialize, iP and iFN both hold the number of TrvBhd positions.
			context ["iP"] = iP;
			context ["iFN"] = iFN;
			context ["templateFile"] = templateFile;
			context ["templatePath"] = templatePath;
			context ["reportPath"] = reportPath;
			// reportFile now carries the .docx suffix added in Set_report_params.
			context ["reportFile"] = reportFile;
			context ["optListComp"] = optListComp;
			context ["optListLoadCond"] = optListLoadCond;
			context ["optCrossSectCompOnly"] = optCrossSectCompOnly;
			context ["TrvBhdNames"] = TrvBhdNames;
			context ["PanelScriptIds"] = PanelScriptIds;
			context ["ContentSelection"] = ContentSelection;
			context ["PcStructureParts"] = PcStructureParts;
			context ["Ship"] = Ship;
			context ["CalcTrvBhdPositions"] = CalcTrvBhdPositions;
			// Overwrites the input key read at the start of the run with the suffixed name.
			context ["ReportFile"] = reportFile;

			// Called after every value is in the context. It passes the template folder and file,
			// the report folder and file, theFrames and ErrorList, and CSPlot is filled through
			// its ref argument.
			GALDALOR.Nauticus.Hull.Report.CommonTasks.TaskGenerateReport.RunLinkCompiled (context, Ship, theFrames, false, templatePath, templateFile, reportPath, reportFile, ref CSPlot, ErrorList, true) ;
			// CSPlot is the only value published after generation, since it is null until the
			// generator call returns.
			context ["CSPlot"] = CSPlot;
			// Writes the list back after generation so the context holds the same list that
			// Finished checks next.
			context ["ErrorList"] = ErrorList;
			// Runs last, so whether the summary end entry is written depends on the error state
			// after every step, including generation.
			Finished( ref thisTaskName, ref HDF5Path, Ship, ErrorList );

			// Always true; the outcome of the run is carried by ErrorList.
			return true;
		}
    }
}
