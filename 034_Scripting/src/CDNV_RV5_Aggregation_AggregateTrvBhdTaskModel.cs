using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using System.Collections.Generic;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
	/// <summary>
	/// Aggregates the prescriptive results of one transverse bulkhead structure part, panel by
	/// panel, into plate and stiffener summaries and then writes the summary metadata with isTrvBhd
	/// set.
	/// </summary>
	public class CDNV_RV5_Aggregation_AggregateTrvBhdTaskModel: TaskDiagramBase
	{
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        //Task block Start function configuration
        //function name: Start_task
        //function arguments: 
        // 	1st argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
        // 	2nd argument: HDF5Path - of type System.String by ref
        // 	3rd argument: thisTaskName - of type System.String by ref
        // 	4th argument: ScantPlatesSum - of type RuleInterfaces.MELVENIX_RV5.ListScantlingPlateSummary by ref
        // 	5th argument: PcStiffenerSum - of type RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary by ref
        // 	6th argument: isTrvBhd - of type System.Boolean by ref
        public static bool Start_task(ref Ship theShip, ref string HDF5Path, ref string thisTaskName, ref ListScantlingPlateSummary ScantPlatesSum, ref ListScantlingTrvStiffenerSummary PcStiffenerSum, ref bool isTrvBhd, IRuleService Service = null)
		{
		   // The task name is passed to both WriteCalcSummaryStart and WriteCalcSummaryEnd, so the
		   // start and end entries in the results file share this name.
		   thisTaskName = "MELVENIX-RV5 Aggregation Trv Bhd";
		   System.Console.WriteLine("Aggregating transverse bulkhead prescriptive results..."); 
		   theShip.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
		   // Fresh summary lists are created for every run, so values from an earlier structure
		   // part never carry over into this one.
		   ScantPlatesSum = new ListScantlingPlateSummary();
		   PcStiffenerSum = new ListScantlingTrvStiffenerSummary();
		   // isTrvBhd is set to true here and is later passed to the summary metadata, which marks
		   // the results as transverse bulkhead results and not cross-section results.
		   isTrvBhd = true;
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregateTrvBhd_TaskModel
        //PROGRAM LOOP: PcStructurePart.PcPanels
		//Task block Initialize paths for panel Function settings
		//function name: Initialize_paths_for_panel
		//function arguments: 
		// 	1st argument: pcStructurePart - of type OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart by ref
		// 	2nd argument: pcPanel - of type OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel by ref
		// 	3rd argument: yieldPath - of type System.String by ref
		// 	4th argument: minThickPath - of type System.String by ref
		// 	5th argument: slendReqPath - of type System.String by ref
		// 	6th argument: bucklingPath - of type System.String by ref
		// 	7th argument: panelSummaryPath - of type System.String by ref
		// 	8th argument: iceClassBeltGroupPath - of type System.String by ref
		// 	9th argument: weldingStrengthGroupPath - of type System.String by ref
		// 	10th argument: connectionStrengthGroupPath - of type System.String by ref
		public static bool Initialize_paths_for_panel(ref IPcStructurePart pcStructurePart, ref IPcPanel pcPanel, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string panelSummaryPath, ref string iceClassBeltGroupPath, ref string weldingStrengthGroupPath, ref string connectionStrengthGroupPath, IRuleService Service = null)
		{
		    System.Console.WriteLine(pcPanel.Name);
		    // Every group path has the form "Group/StructurePartName/PanelScriptId/", with a
		    // trailing slash. For example, part "BHD1" and panel "P3" give "Yielding/BHD1/P3/".
		    yieldPath = "Yielding/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
		    minThickPath = "MinThickness/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/"; 
		    slendReqPath = "SlendernessRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
		    bucklingPath = "Buckling/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
		    panelSummaryPath = "Summary/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
		    iceClassBeltGroupPath = "IceClassRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/"; 
		    weldingStrengthGroupPath = "WeldingRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
		    connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
		
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregateTrvBhd_TaskModel
        //PROGRAM LOOP: PcStructurePart.PcPanels
		//Task block Call aggregation function Function settings
		//function name: Call_CDNV_RV5_Aggregation_ScanIPcPlates
		//function arguments: 
		// 	1st argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		// 	2nd argument: xPositionsList - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	3rd argument: HDF5Path - of type System.String by ref
		// 	4th argument: ScantPlatesSum - of type RuleInterfaces.MELVENIX_RV5.ListScantlingPlateSummary by ref
		// 	5th argument: yieldPath - of type System.String by ref
		// 	6th argument: minThickPath - of type System.String by ref
		// 	7th argument: slendReqPath - of type System.String by ref
		// 	8th argument: bucklingPath - of type System.String by ref
		// 	9th argument: panelSummaryPath - of type System.String by ref
		// 	10th argument: iceClassBeltGroupPath - of type System.String by ref
		// 	11th argument: thePanel - of type OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel by ref
		public static bool Call_CDNV_RV5_Aggregation_ScanIPcPlates(ref Ship theShip, ref List<double> xPositionsList, ref string HDF5Path, ref ListScantlingPlateSummary ScantPlatesSum, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string panelSummaryPath, ref string iceClassBeltGroupPath, ref IPcPanel thePanel, IRuleService Service = null)
		{
		    // The shared plate summary list is passed by ref, so the results of each panel add to
		    // the same list across the whole panel loop.
		    CDNV_RV5_Aggregation_ScanIPcPlates.RunLinkCompiled(
		       ref ScantPlatesSum,
               ref thePanel,
               ref xPositionsList,
               ref yieldPath,
               ref minThickPath,
               ref slendReqPath,
               ref bucklingPath,
               ref panelSummaryPath,
               ref HDF5Path,
               ref iceClassBeltGroupPath,
               ref theShip,
		       Service);
		
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregateTrvBhd_TaskModel
        //PROGRAM LOOP: PcStructurePart.PcPanels
		//Task block Call aggregation function Function settings
		//function name: Call_CDNV_RV5_Aggregation_ScanIPcStiffeners
		//function arguments: 
		// 	1st argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		// 	2nd argument: xPositionsList - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	3rd argument: HDF5Path - of type System.String by ref
		// 	4th argument: PcStiffenerSum - of type RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary by ref
		// 	5th argument: yieldPath - of type System.String by ref
		// 	6th argument: minThickPath - of type System.String by ref
		// 	7th argument: slendReqPath - of type System.String by ref
		// 	8th argument: panelSummaryPath - of type System.String by ref
		// 	9th argument: thePanel - of type OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel by ref
		public static bool Call_CDNV_RV5_Aggregation_ScanIPcStiffeners(ref Ship theShip, ref List<double> xPositionsList, ref string HDF5Path, ref ListScantlingTrvStiffenerSummary PcStiffenerSum, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string panelSummaryPath, ref IPcPanel thePanel, IRuleService Service = null)
		{
		    // The stiffener summary list is shared across panels in the same way, so governing
		    // values are kept over every panel of the structure part.
		    CDNV_RV5_Aggregation_ScanIPcStiffeners.RunLinkCompiled(
               ref thePanel,
               ref xPositionsList,
               ref yieldPath,
               ref minThickPath,
               ref slendReqPath,
               ref panelSummaryPath,
               ref HDF5Path,
               ref theShip,
               ref PcStiffenerSum,
               Service);
		
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregateTrvBhd_TaskModel
        //PROGRAM LOOP: PcStructurePart.PcPanels
		//Task block Call aggregation function Function settings
		//function name: Call_CDNV_RV5_Aggregation_ScanIPcConnections
		//function arguments: 
		// 	1st argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		// 	2nd argument: xPositionsList - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	3rd argument: HDF5Path - of type System.String by ref
		// 	4th argument: panelSummaryPath - of type System.String by ref
		// 	5th argument: thePanel - of type OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel by ref
		// 	6th argument: connectionStrengthPath - of type System.String by ref
		// 	7th argument: weldingPath - of type System.String by ref
		public static bool Call_CDNV_RV5_Aggregation_ScanIPcConnections(ref Ship theShip, ref List<double> xPositionsList, ref string HDF5Path, ref string panelSummaryPath, ref IPcPanel thePanel, ref string connectionStrengthPath, ref string weldingPath, IRuleService Service = null)
		{
		    // The connection and welding paths passed here are the ones built in
		    // Initialize_paths_for_panel for the current panel.
		    CDNV_RV5_Aggregation_ScanIPcConnections.RunLinkCompiled(
               ref thePanel,
               ref connectionStrengthPath,
               ref xPositionsList,
               ref panelSummaryPath,
               ref HDF5Path,
               ref weldingPath,
               ref theShip,
		       Service);
		
		   return true;
		}
		//Task block Input-to-metadata Function settings
		//function name: Input_to_metadata
		//function arguments: 
		// 	1st argument: isFromV20 - of type System.Boolean by ref
		// 	2nd argument: anyFatigueResults - of type System.Boolean by ref
		// 	3rd argument: anyPrescriptiveresults - of type System.Boolean by ref
		// 	4th argument: calculatePermissibleKaFactor - of type System.Boolean by ref
		public static bool Input_to_metadata(ref bool isFromV20, ref bool anyFatigueResults, ref bool anyPrescriptiveresults, ref bool calculatePermissibleKaFactor, IRuleService Service = null)
		{
		   // These flags are fixed values. The bulkhead run always reports prescriptive results
		   // only, with no fatigue results and no permissible Ka factor calculation.
		   isFromV20 = true;
		   anyFatigueResults = false;
		   anyPrescriptiveresults = true;
		   calculatePermissibleKaFactor = false;
		
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregateTrvBhd_TaskModel
        //REFERENCED METADATA ELEMENT: SummaryMetaData
		public static bool Call_CDNV_RV5_Aggregation_SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660(ref Ship theShip, ref string HDF5Path, ref bool isTrvBhd, ref bool isFromV20, ref bool anyFatigueResults, ref bool anyPrescriptiveResults, ref bool calculatePermissibleKfactors, IRuleService Service = null)
		{
		CDNV_RV5_Aggregation_SummaryMetaData.RunLinkCompiled(
		   ref HDF5Path,
		   ref theShip,
		   ref isFromV20,
		   ref anyFatigueResults,
		   ref anyPrescriptiveResults,
		   ref calculatePermissibleKfactors,
		   ref isTrvBhd,
		   Service);
		
		   return true;
		}
        //Task block End function configuration
        //function name: End_task
        //function arguments: 
        // 	1st argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
        // 	2nd argument: HDF5Path - of type System.String by ref
        // 	3rd argument: thisTaskName - of type System.String by ref
        public static bool End_task(ref Ship theShip, ref string HDF5Path, ref string thisTaskName, IRuleService Service = null)
		{
		   // Service must not be null here. RunLinkCompiled replaces a null Service with the
		   // global service before it calls this method.
		   if (Service.ErrorList.IsNoErrors())
		   {
		      // The end entry is written only when no errors were recorded, so a run with errors
		      // has a start entry in the results file but no end entry.
		      theShip.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");
		      System.Console.WriteLine("Result aggregation completed."); 
		   }
		   else
		   {
		      System.Console.WriteLine("Result aggregation completed with errors."); 
		   }
		   return true;
		}
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregateTrvBhd_TaskModel
		public static bool RunLinkCompiled(ref Ship theShip, ref IPcStructurePart pcStructurePart, ref List<double> xPositionsList, ref string HDF5Path, IRuleService Service = null)
		{
		// A null Service falls back to the global service, so every block below gets a non-null
		// Service.
		if(Service == null) Service = TaskDiagramBase.GlobalService;
		string thisTaskName = "";
		ListScantlingPlateSummary ScantPlatesSum = null;
		ListScantlingTrvStiffenerSummary PcStiffenerSum = null;
		bool isTrvBhd = false;
		bool isFromV20 = false;
		bool anyFatigueResults = false;
		bool anyPrescriptiveResults = false;
		bool calculatePermissibleKfactors = false;
		Start_task( ref theShip, ref HDF5Path, ref thisTaskName, ref ScantPlatesSum, ref PcStiffenerSum, ref isTrvBhd, Service );

		// The panel count is read once before the loop, so panels added to PcPanels during the
		// loop are not visited.
		for(int jMelvenixRuleLoopIndex = 0, jMelvenixRuleLoopCount = pcStructurePart.PcPanels.Count; jMelvenixRuleLoopIndex < jMelvenixRuleLoopCount; jMelvenixRuleLoopIndex++)
		{
		    IPcPanel thePanel = null;
		    thePanel =  pcStructurePart.PcPanels[jMelvenixRuleLoopIndex];
		    string yieldPath = "";
		    string minThickPath = "";
		    string slendReqPath = "";
		    string bucklingPath = "";
		    string panelSummaryPath = "";
		    string iceClassBeltGroupPath = "";
		    string weldingStrengthGroupPath = "";
		    string connectionStrengthGroupPath = "";
		    Initialize_paths_for_panel( ref pcStructurePart, ref thePanel, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref weldingStrengthGroupPath, ref connectionStrengthGroupPath, Service );

		   // Each call works on its own copy of the panel variable, and the value is copied back
		   // afterwards. This keeps thePanel current if a callee replaces the panel through the
		   // ref argument.
		   IPcPanel LOOP_JBlock3eb3646e_0a7b_4ebe_bb0c_1d36f2eea0b1 = null;
		   LOOP_JBlock3eb3646e_0a7b_4ebe_bb0c_1d36f2eea0b1 = thePanel;
		    Call_CDNV_RV5_Aggregation_ScanIPcPlates( ref theShip, ref xPositionsList, ref HDF5Path, ref ScantPlatesSum, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref LOOP_JBlock3eb3646e_0a7b_4ebe_bb0c_1d36f2eea0b1, Service );
		   thePanel = LOOP_JBlock3eb3646e_0a7b_4ebe_bb0c_1d36f2eea0b1;

		   // The stiffener scan runs after the plate scan for the same panel and uses the same set
		   // of paths.
		   IPcPanel LOOP_JBlock0e86c7cc_bf7d_4aa1_8588_9fa2e6ef84bb_0 = null;
		   LOOP_JBlock0e86c7cc_bf7d_4aa1_8588_9fa2e6ef84bb_0 = thePanel;
		    Call_CDNV_RV5_Aggregation_ScanIPcStiffeners( ref theShip, ref xPositionsList, ref HDF5Path, ref PcStiffenerSum, ref yieldPath, ref minThickPath, ref slendReqPath, ref panelSummaryPath, ref LOOP_JBlock0e86c7cc_bf7d_4aa1_8588_9fa2e6ef84bb_0, Service );
		   thePanel = LOOP_JBlock0e86c7cc_bf7d_4aa1_8588_9fa2e6ef84bb_0;

		   // The welding and connection paths are passed through temporary copies, and any changes
		   // the callee makes are copied back into the loop variables.
		   IPcPanel LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05 = null;
		   string LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_weldingStrengthGroupPath = "";
		   string LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_connectionStrengthGroupPath = "";
		   LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05 = thePanel;
		   LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_weldingStrengthGroupPath = weldingStrengthGroupPath;
		   LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_connectionStrengthGroupPath = connectionStrengthGroupPath;
		    Call_CDNV_RV5_Aggregation_ScanIPcConnections( ref theShip, ref xPositionsList, ref HDF5Path, ref panelSummaryPath, ref LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05, ref LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_connectionStrengthGroupPath, ref LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_weldingStrengthGroupPath, Service );
		   thePanel = LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05;
		   weldingStrengthGroupPath = LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_weldingStrengthGroupPath;
		   connectionStrengthGroupPath = LOOP_JBlock630f173f_2615_48fb_b3d5_07f1ccf99e05_connectionStrengthGroupPath;

		}
		    // The metadata flags are set only after every panel has been aggregated, and they do
		    // not depend on what the loop found.
		    Input_to_metadata( ref isFromV20, ref anyFatigueResults, ref anyPrescriptiveResults, ref calculatePermissibleKfactors, Service );
		bool SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_anyPrescriptiveResults = false;
		bool SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_calculatePermissibleKfactors = false;
		SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_anyPrescriptiveResults = anyPrescriptiveResults;
		SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_calculatePermissibleKfactors = calculatePermissibleKfactors;
		    Call_CDNV_RV5_Aggregation_SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660( ref theShip, ref HDF5Path, ref isTrvBhd, ref isFromV20, ref anyFatigueResults, ref SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_anyPrescriptiveResults, ref SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_calculatePermissibleKfactors, Service );
		anyPrescriptiveResults = SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_anyPrescriptiveResults;
		calculatePermissibleKfactors = SummaryMetaDatac3c4f6e6_29ed_478f_9690_f0dd8dbf1660_calculatePermissibleKfactors;
		    // End_task runs last so that it can see errors recorded by any panel scan or by the
		    // metadata step.
		    End_task( ref theShip, ref HDF5Path, ref thisTaskName, Service );
		return true;
		}
	}
}
