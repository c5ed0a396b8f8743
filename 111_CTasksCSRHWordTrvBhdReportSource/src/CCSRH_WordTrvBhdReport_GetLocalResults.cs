using CTasks_CSRH_WordTrvBhdReport.Interfaces;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
	/// <summary>
	/// Local results of the chosen transverse bulkheads, written from the report's sub-tasks as the root calls it:
	/// for each bulkhead and each of its panels the result rows are read from {check}/{bulkhead}/{panel ScriptId}/
	/// and added to the tables under "{panel} at {bulkhead}"; then the bulkhead's plots and rule messages.
	/// </summary>
	public class CCSRH_WordTrvBhdReport_GetLocalResults : TaskDiagramBase
	{
		public static bool RunLinkCompiled(ref string HDF5Path, ref string[] TrvBhdNames, ref string[] PanelScriptIds, ref WordReportContentLeaf[] ContentSelection,
			ref GroupTable GrTabPlateCorr, ref GroupTable GrTabStiffenerCorr, ref GroupTable GrTabPlateMinimumThickness, ref GroupTable GrTabStiffenerMinimumThickness,
			ref GroupTable GrTabPlateSlenderness, ref GroupTable GrTabStiffenerSlenderness, ref ListPlotFile PlateCorrPlots, ref ListPlotFile StiffenerCorrPlots,
			ref ListPlotFile PlateMinimumThicknessPlots, ref ListPlotFile StiffenerMinimumThicknessPlots, ref ListPlotFile PlateSlendernessPlots, ref ListPlotFile StiffenerSlendernessPlots,
			ref GroupTable GrTabStiffenerYieldZReq, ref GroupTable GrTabStiffenerYieldTwReq, ref ListPlotFile StiffenerYieldZReqPlots, ref ListPlotFile StiffenerYieldTwReqPlots,
			ref GroupTable GrTabPlateSummary, ref GroupTable GrTabStiffenerSummary, ref ListPlotFile PlateSummaryPlots, ref ListPlotFile StiffenerSummaryPlots,
			ref GroupTable GrTabPlateYield, ref ListPlotFile PlateYieldPlots, ref ListPlotFile TrvBhdSummaryPlots, ref GroupTable GrTabRuleCalculationMessages,
			ref ListPlotFile PlateGrabPlots, ref GroupTable GrTabPlateGrab, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			// A null bulkhead or panel list counts as empty. Nothing is added, and the method
			// still returns true.
			foreach (var bhd in TrvBhdNames ?? new string[0])
			{
				// A foreach iteration variable cannot be passed by ref, so the name is copied into
				// a local for the sub-task calls.
				string TrvBhd = bhd;
				foreach (var panel in PanelScriptIds ?? new string[0])
				{
					// Each check puts its own folder in front of this. For bulkhead "B1" and panel
					// "P2" this gives "B1/P2/" and so "CorrosionAdditions/B1/P2/".
					string basePath = TrvBhd + "/" + panel + "/";
					// This is the group heading in every table, e.g. "P2 at B1". The same text is
					// used for all checks of one panel.
					string PosInfo = panel + " at " + TrvBhd;
					string corrosionPath = "CorrosionAdditions/" + basePath;
					string thicknessPath = "MinThickness/" + basePath;
					string slendernessPath = "SlendernessRequirements/" + basePath;
					// One path serves three readers: the Z and Tw stiffener requirements and plate
					// yielding.
					string yieldingPath = "Yielding/" + basePath;
					string summaryPath = "Summary/" + basePath;
					string grabPath = "Grab/" + basePath;

					// These are declared fresh for each panel. A sub-task that leaves them unset
					// adds nothing here, rather than repeating the previous panel's rows.
					ListCorrosionAdditionPcPlateEx plateCorr = null; ListCorrosionAdditionPcStiffenerEx stiffenerCorr = null;
					CCSRH_WordTrvBhdReport_GetCorrosionAdditions.RunLinkCompiled(ref plateCorr, ref corrosionPath, ref stiffenerCorr, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateCorr, PosInfo, plateCorr); Add(GrTabStiffenerCorr, PosInfo, stiffenerCorr);

					ListPlateMinThicknessResults plateMin = null; ListStiffenerMinThicknessResults stiffenerMin = null;
					CCSRH_WordTrvBhdReport_GetMinimumThickness.RunLinkCompiled(ref plateMin, ref thicknessPath, ref stiffenerMin, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateMinimumThickness, PosInfo, plateMin); Add(GrTabStiffenerMinimumThickness, PosInfo, stiffenerMin);

					ListPlateSlendernessResults plateSlend = null; ListStiffenerSlendernessResults stiffenerSlend = null;
					CCSRH_WordTrvBhdReport_GetSlenderness.RunLinkCompiled(ref plateSlend, ref slendernessPath, ref stiffenerSlend, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateSlenderness, PosInfo, plateSlend); Add(GrTabStiffenerSlenderness, PosInfo, stiffenerSlend);

					ListStiffenerYieldingResults zReq = null, twReq = null;
					CCSRH_WordTrvBhdReport_GetYieldingZReq.RunLinkCompiled(ref yieldingPath, ref zReq, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					CCSRH_WordTrvBhdReport_GetYieldingTwReq.RunLinkCompiled(ref yieldingPath, ref twReq, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabStiffenerYieldZReq, PosInfo, zReq); Add(GrTabStiffenerYieldTwReq, PosInfo, twReq);

					ListPositionPlateSummary plateSummary = null; ListPositionStiffenerSummary stiffenerSummary = null;
					CCSRH_WordTrvBhdReport_GetSummary.RunLinkCompiled(ref plateSummary, ref summaryPath, ref stiffenerSummary, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateSummary, PosInfo, plateSummary); Add(GrTabStiffenerSummary, PosInfo, stiffenerSummary);

					ListPlateYieldingResults plateYield = null;
					CCSRH_WordTrvBhdReport_GetPlateYielding.RunLinkCompiled(ref yieldingPath, ref plateYield, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateYield, PosInfo, plateYield);

					ListPlateGrabResults plateGrab = null;
					CCSRH_WordTrvBhdReport_GetGrab.RunLinkCompiled(ref grabPath, ref plateGrab, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateGrab, PosInfo, plateGrab);
				}
				// Plots and rule messages are gathered once per bulkhead, after all its panels,
				// not once per panel.
				CCSRH_WordTrvBhdReport_GetPlotFiles.RunLinkCompiled(ref ContentSelection, ref TrvBhd, ref PlateCorrPlots, ref StiffenerCorrPlots, ref PlateMinimumThicknessPlots,
					ref StiffenerMinimumThicknessPlots, ref PlateSlendernessPlots, ref StiffenerSlendernessPlots, ref StiffenerYieldZReqPlots, ref StiffenerYieldTwReqPlots,
					ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref PlateYieldPlots, ref TrvBhdSummaryPlots, ref PlateGrabPlots, Service);
				CCSRH_WordTrvBhdReport_GetRuleCalculationMessages.RunLinkCompiled(ref TrvBhd, ref GrTabRuleCalculationMessages, ref HDF5Path, Service);
			}
			// The sub-tasks' return values are ignored, so true says nothing about whether any
			// results were found.
			return true;
		}

		/// <summary>Rows read for a panel go into the table under the panel's name; none, no entry.</summary>
		private static void Add(GroupTable table, string posInfo, System.Collections.IList rows)
		{
			// A null or empty list adds no group, so a panel without rows gets no empty heading.
			if (rows != null && rows.Count > 0)
			{
				// The entry gets its own array, separate from the list the sub-task returned.
				var items = new object[rows.Count];
				rows.CopyTo(items, 0);
				table.AddGroupEntry(posInfo, items);
			}
		}
	}
}
