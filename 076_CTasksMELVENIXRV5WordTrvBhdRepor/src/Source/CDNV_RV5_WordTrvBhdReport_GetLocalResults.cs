// 076's GetLocalResults sub-task, written from its CSR-H twin (111's CCSRH_WordTrvBhdReport_GetLocalResults) with the RV5
// rows: slenderness, summary, plots and rule messages are 076's own sub-tasks; the corrosion, minimum thickness and
// yielding tables, which 076 has no sub-task for, are read by 111's same-named sub-tasks (the same result tables).
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.ShipRules.Common;
using CSRH = CTasks_CSRH_WordTrvBhdReport.Source;

namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
	/// <summary>
	/// Local results of the chosen transverse bulkheads: for each bulkhead and each of its panels the result rows are
	/// read from {check}/{bulkhead}/{panel ScriptId}/ and added to the tables under "{panel} at {bulkhead}"; then the
	/// bulkhead's plots and rule messages.
	/// </summary>
	public class CDNV_RV5_WordTrvBhdReport_GetLocalResults : TaskDiagramBase
	{
		/// <summary>
		/// Reads every panel of every listed bulkhead into the ref tables and plot lists. It always
		/// returns true, and failures in sub-tasks propagate as exceptions.
		/// </summary>
		public static bool RunLinkCompiled(ref string HDF5Path, ref string[] TrvBhdNames, ref string[] PanelScriptIds, ref WordReportContentLeaf[] ContentSelection,
			ref GroupTable GrTabPlateCorr, ref GroupTable GrTabStiffenerCorr, ref GroupTable GrTabPlateMinimumThickness, ref GroupTable GrTabStiffenerMinimumThickness,
			ref GroupTable GrTabPlateSlenderness, ref GroupTable GrTabStiffenerSlenderness, ref ListPlotFile PlateCorrPlots, ref ListPlotFile StiffenerCorrPlots,
			ref ListPlotFile PlateMinimumThicknessPlots, ref ListPlotFile StiffenerMinimumThicknessPlots, ref ListPlotFile PlateSlendernessPlots, ref ListPlotFile StiffenerSlendernessPlots,
			ref GroupTable GrTabStiffenerYieldZReq, ref GroupTable GrTabStiffenerYieldTwReq, ref ListPlotFile StiffenerYieldZReqPlots, ref ListPlotFile StiffenerYieldTwReqPlots,
			ref GroupTable GrTabPlateSummary, ref GroupTable GrTabStiffenerSummary, ref ListPlotFile PlateSummaryPlots, ref ListPlotFile StiffenerSummaryPlots,
			ref GroupTable GrTabPlateYield, ref ListPlotFile PlateYieldPlots, ref ListPlotFile TrvBhdSummaryPlots, ref GroupTable GrTabRuleCalculationMessages,
			IRuleService Service = null)
		{
			// Falls back to the shared service when the caller passes none.
			Service = Service ?? GlobalService;
			// A null bulkhead or panel list is treated as empty, so nothing is read and the tables
			// stay as passed in.
			foreach (var bhd in TrvBhdNames ?? new string[0])
			{
				// The bulkhead name is copied into a local because a foreach variable cannot be
				// passed by ref to the sub-tasks.
				string TrvBhd = bhd;
				foreach (var panel in PanelScriptIds ?? new string[0])
				{
					// For example, bulkhead "B1" and panel "P2" give "B1/P2/", a yielding path of
					// "Yielding/B1/P2/" and the table key "P2 at B1".
					string basePath = TrvBhd + "/" + panel + "/";
					string PosInfo = panel + " at " + TrvBhd;
					string corrosionPath = "CorrosionAdditions/" + basePath;
					string thicknessPath = "MinThickness/" + basePath;
					string slendernessPath = "SlendernessRequirements/" + basePath;
					string yieldingPath = "Yielding/" + basePath;
					string summaryPath = "Summary/" + basePath;

					// These lists start as null, and a sub-task that reads no rows can leave them
					// that way. Add then skips them.
					RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx plateCorr = null; RuleInterfaces.CSRH.ListCorrosionAdditionPcStiffenerEx stiffenerCorr = null;
					CSRH.CCSRH_WordTrvBhdReport_GetCorrosionAdditions.RunLinkCompiled(ref plateCorr, ref corrosionPath, ref stiffenerCorr, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateCorr, PosInfo, plateCorr); Add(GrTabStiffenerCorr, PosInfo, stiffenerCorr);

					RuleInterfaces.CSRH.ListPlateMinThicknessResults plateMin = null; RuleInterfaces.CSRH.ListStiffenerMinThicknessResults stiffenerMin = null;
					CSRH.CCSRH_WordTrvBhdReport_GetMinimumThickness.RunLinkCompiled(ref plateMin, ref thicknessPath, ref stiffenerMin, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateMinimumThickness, PosInfo, plateMin); Add(GrTabStiffenerMinimumThickness, PosInfo, stiffenerMin);

					RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults plateSlend = null; RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults stiffenerSlend = null;
					CDNV_RV5_WordTrvBhdReport_GetSlenderness.RunLinkCompiled(ref plateSlend, ref slendernessPath, ref stiffenerSlend, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateSlenderness, PosInfo, plateSlend); Add(GrTabStiffenerSlenderness, PosInfo, stiffenerSlend);

					RuleInterfaces.CSRH.ListStiffenerYieldingResults zReq = null, twReq = null;
					// Both stiffener yielding reads use the same yielding path; only the sub-task
					// chooses the Z or tw rows.
					CSRH.CCSRH_WordTrvBhdReport_GetYieldingZReq.RunLinkCompiled(ref yieldingPath, ref zReq, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					CSRH.CCSRH_WordTrvBhdReport_GetYieldingTwReq.RunLinkCompiled(ref yieldingPath, ref twReq, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabStiffenerYieldZReq, PosInfo, zReq); Add(GrTabStiffenerYieldTwReq, PosInfo, twReq);

					RuleInterfaces.MELVENIX_RV5.ListPositionPlateSummary plateSummary = null; RuleInterfaces.MELVENIX_RV5.ListPositionTrvStiffenerSummary stiffenerSummary = null;
					CDNV_RV5_WordTrvBhdReport_GetSummary.RunLinkCompiled(ref plateSummary, ref summaryPath, ref stiffenerSummary, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateSummary, PosInfo, plateSummary); Add(GrTabStiffenerSummary, PosInfo, stiffenerSummary);

					RuleInterfaces.CSRH.ListPlateYieldingResults plateYield = null;
					// Plate yielding also reads under the shared yielding path.
					CSRH.CCSRH_WordTrvBhdReport_GetPlateYielding.RunLinkCompiled(ref yieldingPath, ref plateYield, ref HDF5Path, ref ContentSelection, ref TrvBhd, Service);
					Add(GrTabPlateYield, PosInfo, plateYield);
				}
				// Plots and rule messages are read once per bulkhead, after all of its panels, not
				// per panel.
				CDNV_RV5_WordTrvBhdReport_GetPlotFiles.RunLinkCompiled(ref ContentSelection, ref TrvBhd, ref PlateCorrPlots, ref StiffenerCorrPlots, ref PlateMinimumThicknessPlots,
					ref StiffenerMinimumThicknessPlots, ref PlateSlendernessPlots, ref StiffenerSlendernessPlots, ref StiffenerYieldZReqPlots, ref StiffenerYieldTwReqPlots,
					ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref PlateYieldPlots, ref TrvBhdSummaryPlots, Service);
				CDNV_RV5_WordTrvBhdReport_GetRuleCalculationMessages.RunLinkCompiled(ref TrvBhd, ref GrTabRuleCalculationMessages, ref HDF5Path, Service);
			}
			return true;
		}

		/// <summary>Rows read for a panel go into the table under the panel's name; none, no entry.</summary>
		private static void Add(GroupTable table, string posInfo, System.Collections.IList rows)
		{
			// A null or empty list adds no group entry, so a panel without rows gets no heading in
			// that table.
			if (rows != null && rows.Count > 0)
			{
				// The rows are copied into a fresh object array sized to the list.
				var items = new object[rows.Count];
				rows.CopyTo(items, 0);
				table.AddGroupEntry(posInfo, items);
			}
		}
	}
}
