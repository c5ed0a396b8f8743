namespace Scripting
{
    using System;
    using System.Collections.Generic;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using AllegroCore = Allegro.Core;
    using GALDALOR.BRIX.Rules;
    using RuleInterfaces_HSLC = RuleInterfaces.HSLC;
    using GALDALOR.BRIX.Rules.Tasks;
    using RuleInterfaces.HSLC;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.Common;

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs (rts, Instance, RuntimeServices, log helpers)
    public class AllRuleBases
    {
		/// <summary>
		/// Null until the RuntimeServices setter is called. The log helpers then skip logging but
		/// still throw.
		/// </summary>
		GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts = null;
    	#region Singleton
		static AllRuleBases _instance = null;
		public AllRuleBases()
		{
		}
		/// <summary>
		/// Lazy and not thread-safe; two threads racing here can each create an instance. The
		/// public constructor also lets callers bypass the shared one.
		/// </summary>
		public static AllRuleBases Instance
		{
			get
			{
				if (_instance == null)
					_instance = new AllRuleBases();
				return _instance;
			}
		}
		#endregion
		// Common logging and exceptions handling for optional pre-action - START
		public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices
		{
			get {return rts;}
			set {rts = value;}
		}
		/// <summary>
		/// Logs only at Analysis or All level, but always rethrows, wrapping the original exception
		/// as the inner one.
		/// </summary>
		void _PreActionExceptionLog( Exception __x )
		{
		    string __msg = String.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
		    if (rts != null)
		    {
				if ((rts.ServiceLevel == RuntimeServiceLevel.Analysis || rts.ServiceLevel == RuntimeServiceLevel.All))
				    rts. Logging.Log(__msg);
			}
		    throw new System.ApplicationException(__msg, __x);
		}
		/// <summary>
		/// Logs the condition result only at the All level.
		/// </summary>
		void _TrueLog( )
		{
		    if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.All)
				rts. Logging.Log("Condition = true");
		}
		void _TrueActionExceptionLog( Exception __x )
		{
		    string __msg = String.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
		    if (rts != null)
		    {
				if ((rts.ServiceLevel == RuntimeServiceLevel.Analysis || rts.ServiceLevel == RuntimeServiceLevel.All))
				    rts. Logging.Log(__msg);
			}
		    throw new System.ApplicationException(__msg, __x);
		}
		void _FalseLog( )
		{
		    if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.All)
				rts. Logging.Log("Condition = false");
		}
		void _FalseActionExceptionLog( Exception __x )
		{
		    string __msg = String.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
		    if (rts != null)
		    {
				if ((rts.ServiceLevel == RuntimeServiceLevel.Analysis || rts.ServiceLevel == RuntimeServiceLevel.All))
				    rts. Logging.Log(__msg);
			}
		    throw new System.ApplicationException(__msg, __x);
		}
		// Common logging and exceptions handling for optional pre-action - END
    }
#endif

	/// <summary>
	/// Aggregates one cross-section: it scans every panel's stiffeners, transverse stiffeners and
	/// plates, then hull girder strength, and writes four summary tables to the results file.
	/// </summary>
	public class CHSLC_Aggregation_AggreagateScantlingTaskModel : TaskDiagramBase
    {
        public static AllRuleBases Rules
		{
			get {return AllRuleBases.Instance;}
		}

		
		// Scanstantling Name and Summary Path
		public static bool Get_scantling_name_and_summary_path(ref MCrossSection crossSection,ref string crossSectionName,ref string scantlingSummaryPath,IRuleService Service = null)
		{
			
			
			
			
			crossSectionName = crossSection.GetCrossSectionName();
			
			// The trailing slash is needed because this string is used as an HDF5 group path
			// prefix. It matches the panel summary path without the panel ScriptId.
			scantlingSummaryPath = "Summary/"+crossSectionName+"/";
			
			Console.WriteLine("Cross Section: " + crossSection.Name);
			return true;
		}

		// Initialize scantling summaries and path
		public static bool Initialize_scantling_summaries_and_path(ref string crossSectionName,ref RuleInterfaces_HSLC.ListScantlingStiffenerSummary ScantStiffenerSum,ref RuleInterfaces_HSLC.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum,ref RuleInterfaces_HSLC.ListScantlingPlateSummary ScantPlatesSum,ref RuleInterfaces_HSLC.ListScantlingHGStrengthSummary ScantHGStrengthSum,ref string HGStrengthPath,IRuleService Service = null)
		{
			
			
			
			
			
			
			// New lists are made for each cross-section, so summaries never carry over between
			// sections. Panel scans append to them.
			ScantStiffenerSum = new RuleInterfaces_HSLC.ListScantlingStiffenerSummary();
			
			ScantTRVStiffenerSum = new RuleInterfaces_HSLC.ListScantlingTrvStiffenerSummary();
			
			ScantPlatesSum = new RuleInterfaces_HSLC.ListScantlingPlateSummary();
			
			ScantHGStrengthSum = new RuleInterfaces_HSLC.ListScantlingHGStrengthSummary();
			
			// This must equal hullGirderStrengthPath in Initialise_paths_for_Panel, so plate and
			// hull girder results land in the same group.
			HGStrengthPath = "HullGirderStrength/"+crossSectionName+"/";
			return true;
		}

		// Initialize IsFromV20 flag
		public static bool Initialize_isFromV20_flag(ref MCrossSection crossSection,ref bool isFromV20,IRuleService Service = null)
		{
			
			
			
			
			
			// The flag is read per cross-section for the stiffener scan, apart from the task-level
			// flag that goes into the metadata.
			isFromV20 = crossSection.IsFromNEO;
			return true;
		}

		// Initialise paths for Panel
		public static bool Initialise_paths_for_Panel(ref string crossSectionName,ref MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,ref string bucklingPath,ref string panelSummaryPath,ref string hullGirderStrengthPath,ref string weldingStrengthGroupPath,ref string connectionStrengthGroupPath,IRuleService Service = null)
		{
			
			
			
			
			
			
			
			Console.WriteLine(thePanel.Name);
			
			// Each path is split by check type, then cross-section name, then panel ScriptId, so
			// panels with the same name in one section stay apart.
			yieldPath = "Yielding/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			
			minThickPath = "MinThickness/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			
			slendReqPath = "SlendernessRequirements/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			
			bucklingPath = "Buckling/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			
			panelSummaryPath = "Summary/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			
			hullGirderStrengthPath = "HullGirderStrength/"+crossSectionName+"/";
			
			weldingStrengthGroupPath = "WeldingRequirements/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			
			connectionStrengthGroupPath = "ConnectionStrengthRequirements/"+crossSectionName+"/"+thePanel.ScriptId+"/";
			return true;
		}

		// Call CHSLC Aggregation ScanStiffeners
		public static bool Call_CHSLC_Aggregation_ScanStiffeners(ref string HDF5Path,ref Ship shipHM,ref ListScantlingStiffenerSummary ScantStiffenerSum,ref bool isFromV20,ref MPanel thePanel,ref string yieldPath,ref string slendReqPath,ref string bucklingPath,ref string panelSummaryPath,ref string weldingStrengthGroupPath,ref List<double> xPositionsList,IRuleService Service = null)
		{
			CHSLC_Aggregation_ScanStiffeners.RunLinkCompiled(ref ScantStiffenerSum,ref thePanel,ref yieldPath,ref bucklingPath,ref xPositionsList,ref panelSummaryPath,ref HDF5Path,ref isFromV20,ref weldingStrengthGroupPath,ref shipHM,ref slendReqPath,Service);
			return true;
		}

		// Call CHSLC_Aggregation_ScanTRVStiffeners
		public static bool Call_CHSLC_Aggregation_ScanTRVStiffeners(ref string HDF5Path,ref Ship shipHM,ref ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum,ref MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,ref string bucklingPath,ref string panelSummaryPath,ref List<double> xPositionsList,IRuleService Service = null)
		{
			CHSLC_Aggregation_ScanTRVStiffeners.RunLinkCompiled(ref ScantTRVStiffenerSum,ref thePanel,ref xPositionsList,ref yieldPath,ref minThickPath,ref bucklingPath,ref panelSummaryPath,ref HDF5Path,ref shipHM,ref slendReqPath,Service);
			return true;
		}

		// Call CHSLC Aggregation ScanPlates
		public static bool Call_CHSLC_Aggregation_ScanPlates(ref string HDF5Path,ref bool aggregateAllRuleChecks,ref Ship shipHM,ref ListScantlingPlateSummary ScantPlatesSum,ref MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string bucklingPath,ref string panelSummaryPath,ref string hullGirderStrengthPath,ref List<double> xPositionsList,IRuleService Service = null)
		{
			CHSLC_Aggregation_ScanPlates.RunLinkCompiled(ref ScantPlatesSum,ref thePanel,ref xPositionsList,ref yieldPath,ref minThickPath,ref bucklingPath,ref panelSummaryPath,ref HDF5Path,ref aggregateAllRuleChecks,ref hullGirderStrengthPath,ref shipHM,Service);
			return true;
		}

		// Call CHSLC_Aggregation_ScanHullGirderStrength
		public static bool Call_CHSLC_Aggregation_ScanHullGirderStrength(ref string HDF5Path,ref bool aggregateAllRuleChecks,ref Ship shipHM,ref ListScantlingHGStrengthSummary ScantHGStrengthSum,ref string HGStrengthPath,ref MCrossSection theCrossSection,ref List<double> xPositionsList,IRuleService Service = null)
		{
			CHSLC_Aggregation_ScanHullGirderStrength.RunLinkCompiled(ref ScantHGStrengthSum,ref theCrossSection,ref xPositionsList,ref HGStrengthPath,ref HDF5Path,ref aggregateAllRuleChecks,ref shipHM,Service);
			return true;
		}

		// Outer body for RunLink
		public static bool RunLinkCompiled(ref MCrossSection crossSection,ref List<double> allPositions,ref List<double> prescriptivePositions,ref string HDF5Path,ref bool aggregateAllRuleChecks,ref Ship shipHM,IRuleService Service = null)
		{
			// Falls back to the global service when none is passed.
			Service = Service ?? GlobalService;

			var crossSectionName = "";
			
			var scantlingSummaryPath = "";
			
			RuleInterfaces_HSLC.ListScantlingStiffenerSummary ScantStiffenerSum = null;
			
			RuleInterfaces_HSLC.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum = null;
			
			RuleInterfaces_HSLC.ListScantlingPlateSummary ScantPlatesSum = null;
			
			RuleInterfaces_HSLC.ListScantlingHGStrengthSummary ScantHGStrengthSum = null;
			
			String HGStrengthPath = "";
			// Scanstantling Name and Summary Path
			
			Get_scantling_name_and_summary_path(ref crossSection,ref crossSectionName,ref scantlingSummaryPath,Service);
			
			Initialize_scantling_summaries_and_path(ref crossSectionName,ref ScantStiffenerSum,ref ScantTRVStiffenerSum,ref ScantPlatesSum,ref ScantHGStrengthSum,ref HGStrengthPath,Service);
			var isFromV20 = false;
			Initialize_isFromV20_flag(ref crossSection,ref isFromV20,Service);
			// Loop through panel and apply yielding
			int numPanels = crossSection.Panels.Count;
			for(int p=0; p<numPanels; p++)
			{
				MPanel thePanel = null;
				thePanel = crossSection.Panels[p];
				var yieldPath = "";
				var minThickPath = "";
				var slendReqPath = "";
				var bucklingPath = "";
				var panelSummaryPath = "";
				var hullGirderStrengthPath = "";
				var weldingStrengthGroupPath = "";
				var connectionStrengthGroupPath = "";
				Initialise_paths_for_Panel(ref crossSectionName,ref thePanel,ref yieldPath,ref minThickPath,ref slendReqPath,ref bucklingPath,ref panelSummaryPath,ref hullGirderStrengthPath,ref weldingStrengthGroupPath,ref connectionStrengthGroupPath,Service);

				
				// The ref round-trip through a temporary lets the callee replace the list; the
				// result is copied back, so a reassignment inside the stiffener scan is seen by
				// later panels and by the position-count check below.
				List<double> TempVarout1 = null;
				TempVarout1 = allPositions;
				Call_CHSLC_Aggregation_ScanStiffeners(ref HDF5Path,ref shipHM,ref ScantStiffenerSum,ref isFromV20,ref thePanel,ref yieldPath,ref slendReqPath,ref bucklingPath,ref panelSummaryPath,ref weldingStrengthGroupPath,ref TempVarout1,Service);
				allPositions = TempVarout1;
				// The stiffener scan gets all positions, while the transverse stiffener and plate
				// scans get only the prescriptive positions.
				List<double> TempVarout2 = null;
				TempVarout2 = prescriptivePositions;
				Call_CHSLC_Aggregation_ScanTRVStiffeners(ref HDF5Path,ref shipHM,ref ScantTRVStiffenerSum,ref thePanel,ref yieldPath,ref minThickPath,ref slendReqPath,ref bucklingPath,ref panelSummaryPath,ref TempVarout2,Service);
				prescriptivePositions = TempVarout2;
				List<double> TempVarout3 = null;
				TempVarout3 = prescriptivePositions;
				Call_CHSLC_Aggregation_ScanPlates(ref HDF5Path,ref aggregateAllRuleChecks,ref shipHM,ref ScantPlatesSum,ref thePanel,ref yieldPath,ref minThickPath,ref bucklingPath,ref panelSummaryPath,ref hullGirderStrengthPath,ref TempVarout3,Service);
				prescriptivePositions = TempVarout3;
			}
			MCrossSection TempVarout4 = null;
			List<double> TempVarout5 = null;
			
			TempVarout4 = crossSection;
			TempVarout5 = prescriptivePositions;
			// Hull girder strength is scanned once per cross-section, after every panel. It reads
			// the prescriptive positions as the panel scans left them.
			Call_CHSLC_Aggregation_ScanHullGirderStrength(ref HDF5Path,ref aggregateAllRuleChecks,ref shipHM,ref ScantHGStrengthSum,ref HGStrengthPath,ref TempVarout4,ref TempVarout5,Service);
			crossSection = TempVarout4;
			prescriptivePositions = TempVarout5;

			// Tables are written only when the cross-section has at least two calculated
			// positions; with zero or one, the summaries are still filled per panel but never
			// written. Throws if allPositions is null.
			if(allPositions.Count > 1)
			{
				{
				var execution_1032e9e6_02b3_40ad_af3c_45835389960f=new DualRuleTaskExecutionContext();
				execution_1032e9e6_02b3_40ad_af3c_45835389960f["HDF5Path"]=(object)(HDF5Path);
				execution_1032e9e6_02b3_40ad_af3c_45835389960f["scantlingSummaryPath"]=(object)(scantlingSummaryPath);
				execution_1032e9e6_02b3_40ad_af3c_45835389960f["ScantStiffenerSum"]=(object)(ScantStiffenerSum);
				// HDF5Group is the key "scantlingSummaryPath", which is looked up in the execution
				// context, so the context entry name and this string must match. The same holds
				// for ItemArrayName and the entry holding the summary list.
				var writer_1032e9e6_02b3_40ad_af3c_45835389960f=new WriteRuleObjectsToHDF5(){HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedStiffenerSummary", ItemArrayName = "ScantStiffenerSum", ItemType = "ScantlingStiffenerSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Overwrite};
				writer_1032e9e6_02b3_40ad_af3c_45835389960f.Execute(null, execution_1032e9e6_02b3_40ad_af3c_45835389960f);
				}

				{
				var execution_7d32289f_815a_47d7_9f32_ce57eee1ffa6=new DualRuleTaskExecutionContext();
				execution_7d32289f_815a_47d7_9f32_ce57eee1ffa6["HDF5Path"]=(object)(HDF5Path);
				execution_7d32289f_815a_47d7_9f32_ce57eee1ffa6["scantlingSummaryPath"]=(object)(scantlingSummaryPath);
				execution_7d32289f_815a_47d7_9f32_ce57eee1ffa6["ScantTRVStiffenerSum"]=(object)(ScantTRVStiffenerSum);
				var writer_7d32289f_815a_47d7_9f32_ce57eee1ffa6=new WriteRuleObjectsToHDF5(){HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedTRVStiffenerSummary", ItemArrayName = "ScantTRVStiffenerSum", ItemType = "ScantlingTrvStiffenerSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Overwrite};
				writer_7d32289f_815a_47d7_9f32_ce57eee1ffa6.Execute(null, execution_7d32289f_815a_47d7_9f32_ce57eee1ffa6);
				}

				{
				var execution_b327f311_eba1_4352_96d7_0489522363d0=new DualRuleTaskExecutionContext();
				execution_b327f311_eba1_4352_96d7_0489522363d0["HDF5Path"]=(object)(HDF5Path);
				execution_b327f311_eba1_4352_96d7_0489522363d0["scantlingSummaryPath"]=(object)(scantlingSummaryPath);
				execution_b327f311_eba1_4352_96d7_0489522363d0["ScantPlatesSum"]=(object)(ScantPlatesSum);
				var writer_b327f311_eba1_4352_96d7_0489522363d0=new WriteRuleObjectsToHDF5(){HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedPlateSummary", ItemArrayName = "ScantPlatesSum", ItemType = "ScantlingPlateSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Overwrite};
				writer_b327f311_eba1_4352_96d7_0489522363d0.Execute(null, execution_b327f311_eba1_4352_96d7_0489522363d0);
				}

				{
				var execution_f784f154_80db_4405_9f38_d21cdefe61ab=new DualRuleTaskExecutionContext();
				execution_f784f154_80db_4405_9f38_d21cdefe61ab["HDF5Path"]=(object)(HDF5Path);
				execution_f784f154_80db_4405_9f38_d21cdefe61ab["scantlingSummaryPath"]=(object)(scantlingSummaryPath);
				execution_f784f154_80db_4405_9f38_d21cdefe61ab["ScantHGStrengthSum"]=(object)(ScantHGStrengthSum);
				var writer_f784f154_80db_4405_9f38_d21cdefe61ab=new WriteRuleObjectsToHDF5(){HDF5Group = "scantlingSummaryPath", HDF5Table = "AggregatedHGStrengthSummary", ItemArrayName = "ScantHGStrengthSum", ItemType = "ScantlingHGStrengthSummary", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Overwrite};
				writer_f784f154_80db_4405_9f38_d21cdefe61ab.Execute(null, execution_f784f154_80db_4405_9f38_d21cdefe61ab);
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Top-level aggregation task: starts the calculation summary, aggregates each unique
	/// calculated cross-section, writes summary metadata, then closes the summary.
	/// </summary>
	public class CHSLC_Aggregation_AggregationTask : TaskDiagramBase
    {
        public static AllRuleBases Rules
		{
			get {return AllRuleBases.Instance;}
		}

		
		// Start Task
		public static bool Start_Task(ref Ship Ship,ref string thisTaskName,ref string HDF5Path,ref bool aggregateAllRuleChecks,IRuleService Service = null)
		{
			
			
			
			
			thisTaskName = "MELVENIX-HSLC Aggregation";
			
			Console.WriteLine("Aggregating Prescriptive results...");
			
			// The results file sits in the ship's report folder, built with a Windows path
			// separator. Every later read and write uses this path.
			HDF5Path = Ship.ReportFolder() + "\\Results.h5";
			Console.WriteLine("Results path: " + HDF5Path);
			
			// The start record is written before any aggregation, so a run that fails has a start
			// with no matching end.
			Ship.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
			
			// This is reset on each task start and is not changed again here, so the scans always
			// get false.
			aggregateAllRuleChecks = false;
			return true;
		}

		// Get calculated frames
		public static bool Get_calculated_frames(ref Ship Ship,ref string HDF5Path,ref List<string> calculatedPrescriptiveFrames,ref List<string> allCalculatedFrames,IRuleService Service = null)
		{
			
			
			
			
			
			// Only positions stored under the task name "MELVENIX-HSLC Prescriptive" are aggregated. If
			// that name does not match what was written, nothing is found and the cross-section
			// loop is skipped.
			calculatedPrescriptiveFrames = new List<string>(Ship.Calculations.GetCalculatedPositions(HDF5Path, "MELVENIX-HSLC Prescriptive"));
			
			// A separate copy is taken so that changes to one list never affect the other.
			allCalculatedFrames = new List<string>(calculatedPrescriptiveFrames);
			return true;
		}

		// Get cross sections
		public static bool Get_cross_sections(ref Ship Ship,ref List<string> allCalculatedFrames,ref MCrossSection[] crossSections,ref bool isFromV20,ref MCrossSection crossSection,IRuleService Service = null)
		{
			
			
			
			
			
			// Unique cross-sections are used so that a section shared by several frames is
			// aggregated only once. Its positions are collected again per section below.
			crossSections = Ship.CrossSections.GetUniqueCrossectionsFromPositions(allCalculatedFrames.ToArray());
			
			// This defaults to true when no cross-sections exist. Otherwise only the first
			// section's flag is used for the summary metadata, even if sections differ.
			isFromV20 = true;
			if (crossSections.Length > 0)
			{
				
				
				crossSection = crossSections[0];
				
				isFromV20 = crossSection.IsFromNEO;
			}
			return true;
		}

		// Get calculated frames x positions
		public static bool Get_calculated_frames_x_positions(ref Ship Ship,ref List<string> calculatedPrescriptiveFrames,ref List<string> allCalculatedFrames,ref MCrossSection crossSection,ref List<double> allPositions,ref int iFrame,ref string thisFrame,ref MCrossSection thisCrossSection,ref List<double> prescriptivePositions,ref int iPrescriptiveFrame,IRuleService Service = null)
		{
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			allPositions = new List<double>();
			
			iFrame = 0;
			// allCalculatedFrames is a copy of the prescriptive frames, so this loop and the one
			// below now give the same positions. They are kept apart so the two lists can differ.
			while (iFrame < allCalculatedFrames.Count)
			{
				
				
				thisFrame = allCalculatedFrames[iFrame];
				
				thisCrossSection = Ship.CrossSections.GetCrossectionAtPos(thisFrame);
				// Frames are matched to the current cross-section by ScriptId, so a frame whose
				// section at that position is another one is skipped. GetCrossectionAtPos must not
				// return null here, or ScriptId throws.
				if (thisCrossSection.ScriptId == crossSection.ScriptId)
				{
					
					allPositions.Add(Ship.FrameTable.GetPosOfFrameNo(thisFrame));
				}
				iFrame++;
			}
			
			prescriptivePositions = new List<double>();
			
			iPrescriptiveFrame = 0;
			while (iPrescriptiveFrame < calculatedPrescriptiveFrames.Count)
			{
				
				
				thisFrame = calculatedPrescriptiveFrames[iPrescriptiveFrame];
				
				thisCrossSection = Ship.CrossSections.GetCrossectionAtPos(thisFrame);
				if (thisCrossSection.ScriptId == crossSection.ScriptId)
				{
					
					prescriptivePositions.Add(Ship.FrameTable.GetPosOfFrameNo(thisFrame));
				}
				iPrescriptiveFrame++;
			}
			return true;
		}

		// Call CHSLC_Aggregation_AggreagateScantlingTaskModel
		public static bool Call_CHSLC_Aggregation_AggreagateScantlingTaskModel(ref string HDF5Path,ref bool aggregateAllRuleChecks,ref MCrossSection crossSection,ref List<double> allPositions,ref List<double> prescriptivePositions,ref Ship shipHM,IRuleService Service = null)
		{
			CHSLC_Aggregation_AggreagateScantlingTaskModel.RunLinkCompiled(ref crossSection,ref allPositions,ref prescriptivePositions,ref HDF5Path,ref aggregateAllRuleChecks,ref shipHM,Service);
			return true;
		}

		// ANY RESULTS
		public static bool Any_resultsfaddbd5c_c6d9_4d51_a82c_5cb3811b5921(ref bool anyPrescriptiveResults,IRuleService Service = null)
		{
			
			
			
			
			
			// This is always true, so the metadata step reports results even when no frames were
			// found.
			anyPrescriptiveResults = true;
			return true;
		}

		// Call CHSLC_Aggregation_SummaryMetaData
		public static bool Call_CHSLC_Aggregation_SummaryMetaData(ref string HDF5Path,ref bool isFromV20,ref bool anyPrescriptiveResults,ref Ship shipHM,IRuleService Service = null)
		{
			CHSLC_Aggregation_SummaryMetaData.RunLinkCompiled(ref HDF5Path,ref shipHM,ref isFromV20,ref anyPrescriptiveResults,Service);
			return true;
		}

		// End Taks
		public static bool End_Taks(ref Ship Ship,ref string thisTaskName,ref string HDF5Path,IRuleService Service = null)
		{
			
			
			
			
			
			// Service is non-null here only because RunLinkCompiled falls back to GlobalService.
			// Calling this directly with the default null throws.
			if (Service.ErrorList.IsNoErrors())
			{
				
				
				
				
				// The end record is written only when the error list is empty, so a run with
				// errors leaves the start record open.
				Ship.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");
				
				Console.WriteLine("Result aggregation completed.");
			}
			else
			{
				
				Console.WriteLine("Result aggregation completed with errors.");
			}
			return true;
		}

		// Outer body for RunLink
		public static bool RunLinkCompiled(ref Ship Ship,IRuleService Service = null)
		{
			// Falls back to the global service. End_Taks depends on this, since it reads
			// Service.ErrorList.
			Service = Service ?? GlobalService;

			var thisTaskName = "";
			
			var HDF5Path = "";
			
			var aggregateAllRuleChecks = false;
			
			List<string> calculatedPrescriptiveFrames = null;
			
			List<string> allCalculatedFrames = null;
			
			MCrossSection[] crossSections = null;
			
			var isFromV20 = false;
			
			MCrossSection crossSection = null;
			
			var anyPrescriptiveResults = false;
			Start_Task(ref Ship,ref thisTaskName,ref HDF5Path,ref aggregateAllRuleChecks,Service);
			Get_calculated_frames(ref Ship,ref HDF5Path,ref calculatedPrescriptiveFrames,ref allCalculatedFrames,Service);
			Get_cross_sections(ref Ship,ref allCalculatedFrames,ref crossSections,ref isFromV20,ref crossSection,Service);
			// Loop through cross-sections
			int numCrossections = crossSections.Length;
			for(int c=0; c<numCrossections; c++)
			{
				
				
				crossSection = crossSections[c];
				List<double> allPositions = null;
				
				var iFrame = 0;
				
				var thisFrame = "";
				
				MCrossSection thisCrossSection = null;
				
				List<double> prescriptivePositions = null;
				
				var iPrescriptiveFrame = 0;
				Get_calculated_frames_x_positions(ref Ship,ref calculatedPrescriptiveFrames,ref allCalculatedFrames,ref crossSection,ref allPositions,ref iFrame,ref thisFrame,ref thisCrossSection,ref prescriptivePositions,ref iPrescriptiveFrame,Service);

				
				Ship TempVarref1 = null;
				TempVarref1 = Ship;
				Call_CHSLC_Aggregation_AggreagateScantlingTaskModel(ref HDF5Path,ref aggregateAllRuleChecks,ref crossSection,ref allPositions,ref prescriptivePositions,ref TempVarref1,Service);
				Ship = TempVarref1;
			}
			Any_resultsfaddbd5c_c6d9_4d51_a82c_5cb3811b5921(ref anyPrescriptiveResults,Service);
			Ship TempVarref4 = null;
			TempVarref4 = Ship;
			Call_CHSLC_Aggregation_SummaryMetaData(ref HDF5Path,ref isFromV20,ref anyPrescriptiveResults,ref TempVarref4,Service);
			Ship = TempVarref4;
			End_Taks(ref Ship,ref thisTaskName,ref HDF5Path,Service);
			return true;
		}
	}
}
