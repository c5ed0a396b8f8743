using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.2.cs
		public AllRuleBases()
		{
		}

		public static AllRuleBases Instance
		{
			// The single instance is created on first access and reused by every caller of Rules.
			get { return _instance ?? (_instance = new AllRuleBases()); }
		}

		public IRuleRuntimeServices RuntimeServices
		{
			get { return rts; }
			set { rts = value; }
		}
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
		/// <summary>
		/// Logs the failure only at the two debug service levels. It always rethrows as
		/// ApplicationException with the original exception as the inner one, so callers never see
		/// the failure swallowed.
		/// </summary>
		private void _PreActionExceptionLog(Exception __x)
		{
			string message =
				string.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source,
					__x.StackTrace);
			// With no runtime services set, nothing is logged, but the exception is still thrown.
			if (rts != null)
			{
				if (rts.ServiceLevel == RuntimeServiceLevel.DebugCallNavigation ||
				    rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					rts.Logging.Log(message);
				}
			}

			throw new ApplicationException(message, __x);
		}

		/// <summary>
		/// Condition traces are logged only at DebugCallNavigation, not at plain Debug.
		/// </summary>
		private void _TrueLog()
		{
			if (rts != null)
			{
				if (rts.ServiceLevel == RuntimeServiceLevel.DebugCallNavigation)
				{
					rts.Logging.Log("Condition = true");
				}
			}
		}

		/// <summary>
		/// Same rule as the pre-action handler: logging depends on the service level, but the
		/// wrapped rethrow always happens.
		/// </summary>
		private void _TrueActionExceptionLog(Exception __x)
		{
			string message =
				string.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source,
					__x.StackTrace);
			if (rts != null)
			{
				if (rts.ServiceLevel == RuntimeServiceLevel.DebugCallNavigation ||
				    rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					rts.Logging.Log(message);
				}
			}

			throw new ApplicationException(message, __x);
		}

		private void _FalseLog()
		{
			if (rts != null)
			{
				if (rts.ServiceLevel == RuntimeServiceLevel.DebugCallNavigation)
				{
					rts.Logging.Log("Condition = false");
				}
			}
		}

		/// <summary>
		/// Logging depends on the debug level, and the wrapped ApplicationException is always
		/// thrown.
		/// </summary>
		private void _FalseActionExceptionLog(Exception __x)
		{
			string message =
				string.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source,
					__x.StackTrace);
			if (rts != null)
			{
				if (rts.ServiceLevel == RuntimeServiceLevel.DebugCallNavigation ||
				    rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					rts.Logging.Log(message);
				}
			}

			throw new ApplicationException(message, __x);
		}
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		private IRuleRuntimeServices rts;

		private static AllRuleBases _instance;
#endif
	}

	public class CCSRH_Aggregation_AggregateScantlingTaskModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		public static bool Get_scantling_name_and_summary_path(ref MCrossSection crossSection, ref string crossSectionName,
			ref string scantlingSummaryPath, IRuleService Service = null)
		{
			crossSectionName = crossSection.GetCrossSectionName();
			// The path always ends in "/", so child names are appended directly. For a section
			// named MS1 this gives "Summary/MS1/".
			scantlingSummaryPath = "Summary/" + crossSectionName + "/";
			Console.WriteLine("Cross Section: " + ((MPilotObject) crossSection).Name);
			return true;
		}

		public static bool Initialize_scantling_summaries(ref string crossSectionName,
			ref ListScantlingMainFrameSummary ScantMainFrameSum, ref ListScantlingStiffenerSummary ScantStiffenerSum,
			ref ListScantlingStiffenerSummary ScantTRVStiffenerSum, ref ListScantlingPlateSummary ScantPlatesSum,
			ref ListPositionCorrugatedSummary ScantCorrSum,
			ref ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum,
			ref ListScantlingHGStrengthSummary ScantHGStrengthSum, ref string HGStrengthPath, IRuleService Service = null)
		{
			// Fresh lists are created for each call, so summaries from earlier cross-sections are
			// never carried over. The scans fill these lists across all panels.
			ScantMainFrameSum = new ListScantlingMainFrameSummary();
			ScantStiffenerSum = new ListScantlingStiffenerSummary();
			ScantTRVStiffenerSum = new ListScantlingStiffenerSummary();
			ScantPlatesSum = new ListScantlingPlateSummary();
			ScantCorrSum = new ListPositionCorrugatedSummary();
			ScantConnectionStrengthSum = new ListScantlingConnectionStrengthSummary();
			ScantHGStrengthSum = new ListScantlingHGStrengthSummary();
			// Hull girder results are grouped per cross-section rather than per panel, for example
			// "HullGirderStrength/MS1/".
			HGStrengthPath = "HullGirderStrength/" + crossSectionName + "/";
			return true;
		}

		public static bool Initialize_isFromV20_flag(ref MCrossSection crossSection, ref bool isFromV20,
			IRuleService Service = null)
		{
			// The flag comes straight from IsFromNEO and gates the connection-strength scan inside
			// the panel loop.
			isFromV20 = crossSection.IsFromNEO;
			return true;
		}

		public static bool Initialise_paths_for_Panel(ref string crossSectionName, ref MPanel thePanel,
			ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string bucklingPath,
			ref string connectionStrengthGroupPath, ref string weldingStrengthGroupPath, ref string fatiguePath,
			ref string corrugatedPath, ref string panelSummaryPath, ref string iceClassBeltGroupPath,
			IRuleService Service = null)
		{
			Console.WriteLine(((MPilotObject) thePanel).Name);
			// Every panel path has the form category/section/ScriptId/. For example, section MS1
			// and panel ScriptId P3 give "Yielding/MS1/P3/". Paths are keyed by ScriptId, while
			// the console line above prints Name.
			yieldPath = "Yielding/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			minThickPath = "MinThickness/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			slendReqPath =
				"SlendernessRequirements/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			bucklingPath = "Buckling/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + crossSectionName + "/" +
			                              ((MPilotObject) thePanel).ScriptId + "/";
			weldingStrengthGroupPath = "WeldingRequirements/" + crossSectionName + "/" +
			                           ((MPilotObject) thePanel).ScriptId + "/";
			fatiguePath = "Fatigue/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			corrugatedPath =
				"CorrugatedBulkheadYielding/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			panelSummaryPath = "Summary/" + crossSectionName + "/" + ((MPilotObject) thePanel).ScriptId + "/";
			iceClassBeltGroupPath = "IceClassRequirements/" + crossSectionName + "/" +
			                        ((MPilotObject) thePanel).ScriptId + "/";
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanMainFrames(ref string HDF5Path, ref Ship theShip,
			ref ListScantlingMainFrameSummary ScantMainFrameSum, ref MPanel thePanel, ref string yieldPath,
			ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string panelSummaryPath,
			ref string iceClassBeltGroupPath, ref List<double> xPositionsList, IRuleService Service = null)
		{
			// The wrapper reorders its arguments to match the scan's own signature. Positions go
			// third here but elsewhere in the call list, so argument order must be checked per
			// scan.
			CCSRH_Aggregation_ScanMainFrames.RunLinkCompiled(ref ScantMainFrameSum, ref thePanel, ref xPositionsList,
				ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref HDF5Path,
				ref iceClassBeltGroupPath, ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanStiffeners(ref string HDF5Path, ref Ship theShip,
			ref ListScantlingStiffenerSummary ScantStiffenerSum, ref MPanel thePanel, ref string yieldPath,
			ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string fatiguePath,
			ref string panelSummaryPath, ref string iceClassBeltGroupPath, ref List<double> xPositionsList,
			IRuleService Service = null)
		{
			CCSRH_Aggregation_ScanStiffeners.RunLinkCompiled(ref ScantStiffenerSum, ref thePanel, ref yieldPath,
				ref minThickPath, ref slendReqPath, ref bucklingPath, ref fatiguePath, ref xPositionsList, ref panelSummaryPath,
				ref HDF5Path, ref iceClassBeltGroupPath, ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanTRVStiffeners(ref string HDF5Path, ref Ship theShip,
			ref ListScantlingStiffenerSummary ScantTRVStiffenerSum, ref MPanel thePanel, ref string yieldPath,
			ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string panelSummaryPath,
			ref string iceClassBeltGroupPath, ref List<double> xPositionsList, IRuleService Service = null)
		{
			CCSRH_Aggregation_ScanTRVStiffeners.RunLinkCompiled(ref ScantTRVStiffenerSum, ref thePanel, ref xPositionsList,
				ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref HDF5Path,
				ref iceClassBeltGroupPath, ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanPlates(ref string HDF5Path, ref Ship theShip,
			ref ListScantlingPlateSummary ScantPlatesSum, ref MPanel thePanel, ref string yieldPath,
			ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string panelSummaryPath,
			ref string iceClassBeltGroupPath, ref List<double> xPositionsList, IRuleService Service = null)
		{
			CCSRH_Aggregation_ScanPlates.RunLinkCompiled(ref ScantPlatesSum, ref thePanel, ref xPositionsList, ref yieldPath,
				ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref HDF5Path, ref iceClassBeltGroupPath,
				ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanCorrugation(ref string HDF5Path, ref Ship theShip,
			ref ListPositionCorrugatedSummary ScantCorrSum, ref MPanel thePanel, ref string corrugatedPath,
			ref string panelSummaryPath, ref List<double> xPositionsList, IRuleService Service = null)
		{
			CCSRH_Aggregation_ScanCorrugation.RunLinkCompiled(ref ScantCorrSum, ref thePanel, ref xPositionsList, ref corrugatedPath,
				ref panelSummaryPath, ref HDF5Path, ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanConnectionStrength(ref string HDF5Path, ref Ship theShip,
			ref ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum, ref MPanel thePanel,
			ref string panelSummaryPath, ref string connectionStrengthPath, ref List<double> xPositionsList,
			ref string weldingPath, IRuleService Service = null)
		{
			// Connection strength takes both the connection and the welding group path, and writes
			// into the shared connection summary list.
			CCSRH_Aggregation_ScanConnectionStrength.RunLinkCompiled(ref thePanel, ref connectionStrengthPath, ref xPositionsList,
				ref panelSummaryPath, ref HDF5Path, ref weldingPath, ref ScantConnectionStrengthSum, ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanHullGirderStrength(ref string HDF5Path, ref Ship theShip,
			ref ListScantlingHGStrengthSummary ScantHGStrengthSum, ref string HGStrengthPath,
			ref MCrossSection theCrossSection, ref List<double> xPositionList, IRuleService Service = null)
		{
			CCSRH_Aggregation_ScanHullGirderStrength.RunLinkCompiled(ref ScantHGStrengthSum, ref theCrossSection,
				ref HGStrengthPath, ref HDF5Path, ref xPositionList, ref theShip, Service);
			return true;
		}

		public static bool Call_CCSRH_Aggregation_ScanGlobalULS(ref string HDF5Path, ref Ship theShip, ref string ULSPath,
			ref MCrossSection theCrossSection, ref List<double> xPositionsList, IRuleService Service = null)
		{
			CCSRH_Aggregation_ScanGlobalULS.RunLinkCompiled(
				ref theShip,
				ref xPositionsList,
				ref HDF5Path,
				ref ULSPath,
				ref theCrossSection,
				Service
			);
			return true;
		}

		/// <summary>
		/// Runs every panel scan, then the hull girder and ULS scans, then writes the combined
		/// tables. It always returns true; failures surface only as exceptions.
		/// </summary>
		public static bool RunLinkCompiled(ref MCrossSection crossSection, ref List<double> allPositions,
			ref List<double> prescriptivePositions, ref string HDF5Path, ref bool aggregateAllRuleChecks, ref Ship theShip,
			IRuleService Service = null)
		{
			// A null Service falls back to GlobalService. The resolved instance is then passed to
			// every helper and scan, so they all share one service.
			IRuleService service;
			if ((service = Service) == null)
			{
				service = GlobalService;
			}

			Service = service;
			var scantlingName = "";
			var scantlingSummaryPath = "";
			ListScantlingMainFrameSummary ScantMainFrameSum = null;
			ListScantlingStiffenerSummary ScantStiffenerSum = null;
			ListScantlingStiffenerSummary ScantTRVStiffenerSum = null;
			ListScantlingPlateSummary ScantPlatesSum = null;
			ListPositionCorrugatedSummary ScantCorrSum = null;
			ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum = null;
			ListScantlingHGStrengthSummary ScantHGStrengthSum = null;
			var HGStrengthPath = "";
			var isFromV20 = false;
			// Name, summary lists and flag must be set before the panel loop, because every panel
			// path and summary list depends on them.
			Get_scantling_name_and_summary_path(
				ref crossSection,
				ref scantlingName,
				ref scantlingSummaryPath,
				Service
			);
			Initialize_scantling_summaries(
				ref scantlingName,
				ref ScantMainFrameSum,
				ref ScantStiffenerSum,
				ref ScantTRVStiffenerSum,
				ref ScantPlatesSum,
				ref ScantCorrSum,
				ref ScantConnectionStrengthSum,
				ref ScantHGStrengthSum,
				ref HGStrengthPath,
				Service
			);
			Initialize_isFromV20_flag(
				ref crossSection,
				ref isFromV20,
				Service
			);

			var panelIndex = 0;
			// The last index is fixed before the loop, so panels added to the list during the
			// scans are not visited. An empty panel list gives -1 and skips the loop entirely. The
			// cast throws if Panels is not a List<MPanel>.
			var lastPanelIndex = ((List<MPanel>) crossSection.Panels).Count - 1;
			while (panelIndex <= lastPanelIndex)
			{
				MPanel panel = null;
				panel = ((List<MPanel>) crossSection.Panels)[panelIndex];
				var yieldPath = "";
				var minThickPath = "";
				var slendReqPath = "";
				var bucklingPath = "";
				var connectionStrengthGroupPath = "";
				var weldingStrengthGroupPath = "";
				var fatiguePath = "";
				var corrugatedPath = "";
				var panelSummaryPath = "";
				var iceClassBeltGroupPath = "";
				Initialise_paths_for_Panel(ref scantlingName, ref panel, ref yieldPath, ref minThickPath, ref slendReqPath,
					ref bucklingPath, ref connectionStrengthGroupPath, ref weldingStrengthGroupPath, ref fatiguePath, ref corrugatedPath,
					ref panelSummaryPath, ref iceClassBeltGroupPath, Service);
				List<double> mainFramePositions = null;
				mainFramePositions = prescriptivePositions;
				// Each scan gets a local copy of the position list by ref, and the local is copied
				// back afterwards. If a scan replaces the list, every later scan that reads the
				// same variable then sees the replacement.
				Call_CCSRH_Aggregation_ScanMainFrames(ref HDF5Path, ref theShip, ref ScantMainFrameSum, ref panel, ref yieldPath,
					ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref mainFramePositions,
					Service);
				prescriptivePositions = mainFramePositions;
				List<double> stiffenerPositions = null;
				stiffenerPositions = allPositions;
				// Stiffeners are the only panel scan fed from allPositions. Main frames,
				// transverse stiffeners, plates, corrugation and connection strength all read
				// prescriptivePositions.
				Call_CCSRH_Aggregation_ScanStiffeners(ref HDF5Path, ref theShip, ref ScantStiffenerSum, ref panel, ref yieldPath,
					ref minThickPath, ref slendReqPath, ref bucklingPath, ref fatiguePath, ref panelSummaryPath, ref iceClassBeltGroupPath,
					ref stiffenerPositions, Service);
				allPositions = stiffenerPositions;
				List<double> trvStiffenerPositions = null;
				trvStiffenerPositions = prescriptivePositions;
				Call_CCSRH_Aggregation_ScanTRVStiffeners(ref HDF5Path, ref theShip, ref ScantTRVStiffenerSum, ref panel, ref yieldPath,
					ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref trvStiffenerPositions,
					Service);
				prescriptivePositions = trvStiffenerPositions;
				List<double> platePositions = null;
				platePositions = prescriptivePositions;
				Call_CCSRH_Aggregation_ScanPlates(ref HDF5Path, ref theShip, ref ScantPlatesSum, ref panel, ref yieldPath,
					ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref platePositions,
					Service);
				prescriptivePositions = platePositions;
				List<double> corrugationPositions = null;
				corrugationPositions = prescriptivePositions;
				Call_CCSRH_Aggregation_ScanCorrugation(ref HDF5Path, ref theShip, ref ScantCorrSum, ref panel,
					ref corrugatedPath, ref panelSummaryPath, ref corrugationPositions, Service);
				prescriptivePositions = corrugationPositions;
				// Connection-strength and welding results are aggregated only when the
				// cross-section's IsFromNEO flag was set. For other sections
				// ScantConnectionStrengthSum stays empty, but it is still written when more than
				// one position exists.
				if (isFromV20)
				{
					var connectionStrengthPath = "";
					List<double> connectionPositions = null;
					var weldingPath = "";
					connectionStrengthPath = connectionStrengthGroupPath;
					connectionPositions = prescriptivePositions;
					weldingPath = weldingStrengthGroupPath;
					Call_CCSRH_Aggregation_ScanConnectionStrength(ref HDF5Path, ref theShip, ref ScantConnectionStrengthSum, ref panel,
						ref panelSummaryPath, ref connectionStrengthPath, ref connectionPositions, ref weldingPath, Service);
					connectionStrengthGroupPath = connectionStrengthPath;
					prescriptivePositions = connectionPositions;
					weldingStrengthGroupPath = weldingPath;
				}

				// The increment is checked, so an overflow throws instead of wrapping. The index
				// is bounded by the list count, so it cannot reach int.MaxValue here.
				checked
				{
					panelIndex++;
				}
			}

			MCrossSection hullGirderCrossSection = null;
			List<double> hullGirderPositions = null;
			hullGirderCrossSection = crossSection;
			// The hull girder scan runs once per cross-section, after all panels. It uses whatever
			// prescriptive list the panel scans left behind.
			hullGirderPositions = prescriptivePositions;
			Call_CCSRH_Aggregation_ScanHullGirderStrength(ref HDF5Path, ref theShip, ref ScantHGStrengthSum, ref HGStrengthPath,
				ref hullGirderCrossSection, ref hullGirderPositions, Service);
			crossSection = hullGirderCrossSection;
			prescriptivePositions = hullGirderPositions;
			List<double> ulsPositions = null;
			var ULSPath = "";
			MCrossSection ulsCrossSection = null;
			ulsPositions = allPositions;
			// The ULS scan receives the cross-section summary path and the full position list. All
			// three ref values are copied back, so the summary writes below use anything the scan
			// changed.
			ULSPath = scantlingSummaryPath;
			ulsCrossSection = crossSection;
			Call_CCSRH_Aggregation_ScanGlobalULS(ref HDF5Path, ref theShip, ref ULSPath, ref ulsCrossSection, ref ulsPositions,
				Service);
			allPositions = ulsPositions;
			scantlingSummaryPath = ULSPath;
			crossSection = ulsCrossSection;
			// The aggregated tables are written only when more than one position was checked, so
			// zero or one position writes none of them. The count is read after the ULS scan,
			// which receives allPositions by ref and may have replaced the list.
			if (allPositions.Count > 1)
			{
				// Each table gets its own context holding only the path, the summary path and its
				// one summary list.
				var mainFrameContext = new DualRuleTaskExecutionContext();
				mainFrameContext["HDF5Path"] = HDF5Path;
				mainFrameContext["scantlingSummaryPath"] = scantlingSummaryPath;
				mainFrameContext["ScantMainFrameSum"] = ScantMainFrameSum;
				new WriteRuleObjectsToHDF5
					{
						// HDF5Group and ItemArrayName hold the same strings as the context keys
						// set just above. Renaming a key on one side without the other breaks the
						// match between them.
						HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedMainFrameSummary",
						ItemArrayName = "ScantMainFrameSum", ItemType = "ScantlingMainFrameSummary",
						ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1,
						Mode = HDF5Mode.Write
					}
					.Execute(null, mainFrameContext);
				var stiffenerContext = new DualRuleTaskExecutionContext();
				stiffenerContext["HDF5Path"] = HDF5Path;
				stiffenerContext["scantlingSummaryPath"] = scantlingSummaryPath;
				stiffenerContext["ScantStiffenerSum"] = ScantStiffenerSum;
				new WriteRuleObjectsToHDF5
					{
						HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedStiffenerSummary",
						ItemArrayName = "ScantStiffenerSum", ItemType = "ScantlingStiffenerSummary",
						ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1,
						Mode = HDF5Mode.Write
					}
					.Execute(null, stiffenerContext);
				var trvStiffenerContext = new DualRuleTaskExecutionContext();
				trvStiffenerContext["HDF5Path"] = HDF5Path;
				trvStiffenerContext["scantlingSummaryPath"] = scantlingSummaryPath;
				// Transverse stiffeners reuse the ScantlingStiffenerSummary item type but go to a
				// separate table from the longitudinal ones.
				trvStiffenerContext["ScantTRVStiffenerSum"] = ScantTRVStiffenerSum;
				new WriteRuleObjectsToHDF5
					{
						HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedTRVStiffenerSummary",
						ItemArrayName = "ScantTRVStiffenerSum", ItemType = "ScantlingStiffenerSummary",
						ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1,
						Mode = HDF5Mode.Write
					}
					.Execute(null, trvStiffenerContext);
				var plateContext = new DualRuleTaskExecutionContext();
				plateContext["HDF5Path"] = HDF5Path;
				plateContext["scantlingSummaryPath"] = scantlingSummaryPath;
				plateContext["ScantPlatesSum"] = ScantPlatesSum;
				new WriteRuleObjectsToHDF5
					{
						HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedPlateSummary", ItemArrayName = "ScantPlatesSum",
						ItemType = "ScantlingPlateSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1,
						RowIndexFirst = -1, Mode = HDF5Mode.Write
					}
					.Execute(null, plateContext);
				var corrugationContext = new DualRuleTaskExecutionContext();
				corrugationContext["HDF5Path"] = HDF5Path;
				corrugationContext["scantlingSummaryPath"] = scantlingSummaryPath;
				corrugationContext["ScantCorrSum"] = ScantCorrSum;
				new WriteRuleObjectsToHDF5
					{
						// The corrugated table's item type is PositionCorrugatedSummary, not a
						// Scantling type, matching the list created for it.
						HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedCorrugatedSummary",
						ItemArrayName = "ScantCorrSum", ItemType = "PositionCorrugatedSummary", ReplaceKeyColumnIndex = -1,
						ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Write
					}
					.Execute(null, corrugationContext);
				var connectionStrengthContext = new DualRuleTaskExecutionContext();
				connectionStrengthContext["HDF5Path"] = HDF5Path;
				connectionStrengthContext["scantlingSummaryPath"] = scantlingSummaryPath;
				connectionStrengthContext["ScantConnectionStrengthSum"] = ScantConnectionStrengthSum;
				new WriteRuleObjectsToHDF5
					{
						HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedConnectionStrengthSummary",
						ItemArrayName = "ScantConnectionStrengthSum", ItemType = "ScantlingConnectionStrengthSummary",
						ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1,
						Mode = HDF5Mode.Write
					}
					.Execute(null, connectionStrengthContext);
			}

			return true;
		}
	}
}
