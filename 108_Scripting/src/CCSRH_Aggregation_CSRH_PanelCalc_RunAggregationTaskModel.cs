/*
 * Aggregates transverse bulkhead prescriptive results for one structure part into an HDF5 file
 * whose path the caller supplies. It opens a summary entry and then, for every panel of the part,
 * builds result group paths. It then runs plate, stiffener and connection aggregation in that
 * order with one shared list of x positions. After the panels it writes summary metadata with
 * fixed flags and closes the summary entry only when the rule service reports no errors. The panel
 * and position list are copied into locals before each scan and copied back after it, so any
 * replacement made by one scan reaches the next.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
namespace Scripting
{
	public class CCSRH_Aggregation_CSRH_PanelCalc_RunAggregationTaskModel : TaskDiagramBase
	{
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		
		public static bool Start_task(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref string HDF5Path,
			ref string thisTaskName,
			ref bool isTrvBhd,
			IRuleService Service = null)
		{
			// End_task writes the summary end under this same name, pairing it with the start
			// record written just below.
			thisTaskName = "CSRH Aggregation Trv Bhd";
			System.Console.WriteLine("Aggregating transverse bulkhead prescriptive results.");
			// HDF5Path is not built here; it must already hold the results file path when
			// RunLinkCompiled is called.
			theShip.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
			// Input_to_metadata sets this flag to true again before the metadata is written.
			isTrvBhd = true;
			
			return true;
		}
		
		public static bool Initialize_paths_for_panel(
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
			ref string yieldPath,
			ref string minThickPath,
			ref string slendReqPath,
			ref string connectionStrengthGroupPath,
			ref string weldingStrengthGroupPath,
			ref string panelSummaryPath,
			IRuleService Service = null)
		{
			// The panel name is printed as progress for each panel processed.
			System.Console.WriteLine(pcPanel.Name);
			// Each path is a relative group path in the form category/part name/panel ScriptId/
			// with a trailing slash, e.g. part "BHD1" and panel "P7" give "Yielding/BHD1/P7/".
			yieldPath = "Yielding/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
			minThickPath = "MinThickness/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
			slendReqPath = "SlendernessRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
			connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
			weldingStrengthGroupPath = "WeldingRequirements/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
			panelSummaryPath = "Summary/" + pcStructurePart.Name + "/" + pcPanel.ScriptId + "/";
			return true;
		}
		
		public static bool Call_CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcPlates(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref string HDF5Path,
			ref string yieldPath,
			ref string minThickPath,
			ref string slendReqPath,
			ref string panelSummaryPath,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
			ref List<double> xPositionsList,
			IRuleService Service = null)
		{
			// Plates receive the yield, minimum thickness, slenderness and summary paths, but not
			// the connection or welding paths.
			Scripting.CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcPlates.RunLinkCompiled(ref thePanel,
			ref xPositionsList,
			ref yieldPath,
			ref minThickPath,
			ref slendReqPath,
			ref panelSummaryPath,
			ref HDF5Path,
			ref theShip,
			Service);
			return true;
		}
		
		public static bool Call_CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcStiffeners(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref string HDF5Path,
			ref string yieldPath,
			ref string minThickPath,
			ref string slendReqPath,
			ref string panelSummaryPath,
			ref List<double> xPositionsList,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
			IRuleService Service = null)
		{
			// Stiffeners use the same four paths as plates, so both write under the same per-panel
			// groups.
			Scripting.CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcStiffeners.RunLinkCompiled(ref thePanel,
			ref xPositionsList,
			ref yieldPath,
			ref minThickPath,
			ref slendReqPath,
			ref panelSummaryPath,
			ref HDF5Path,
			ref theShip,
			Service);
			return true;
		}
		
		public static bool Call_CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcConnections(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref string HDF5Path,
			ref string panelSummaryPath,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel,
			ref string connectionStrengthPath,
			ref List<double> xPositionsList,
			ref string weldingPath,
			IRuleService Service = null)
		{
			// Connections receive the connection strength, welding and summary paths, and the
			// arguments are reordered to the callee's parameter order.
			Scripting.CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcConnections.RunLinkCompiled(ref thePanel,
			ref connectionStrengthPath,
			ref xPositionsList,
			ref panelSummaryPath,
			ref HDF5Path,
			ref weldingPath,
			ref theShip,
			Service);
			return true;
		}
		
		public static bool Input_to_metadata(
			ref bool isTrvBhd,
			ref bool isFromV20,
			ref bool anyFatigueResults,
			ref bool anyPrescriptiveResults,
			IRuleService Service = null)
		{
			// The metadata for this run is fixed: the v20 flag is true, the run is a transverse
			// bulkhead run, fatigue results are absent and prescriptive results are present.
			isFromV20 = true;
			isTrvBhd = true;
			anyFatigueResults = false;
			anyPrescriptiveResults = true;
			return true;
		}
		
		public static bool Call_CCSRH_Aggregation_SummaryMetaDatad9420a4b_d420_4234_b2b4_5ae3270bb889(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref string HDF5Path,
			ref bool isTrvBhd,
			ref bool isFromV20,
			ref bool anyFatigueResults,
			ref bool anyPrescriptiveResults,
			IRuleService Service = null)
		{
			CCSRH_Aggregation_SummaryMetaData.RunLinkCompiled(ref HDF5Path,
			ref theShip,
			ref isFromV20,
			ref anyFatigueResults,
			ref anyPrescriptiveResults,
			ref isTrvBhd,
			Service);
			return true;
		}
		
		public static bool End_task(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref string HDF5Path,
			ref string thisTaskName,
			IRuleService Service = null)
		{
			// Service must be non-null here; RunLinkCompiled falls back to GlobalService. If
			// errors exist, no end record is written and only a console message appears.
			if (Service.ErrorList.IsNoErrors())
			{
				theShip.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");
				System.Console.WriteLine("Result aggregation completed.");
			}
			else
			{
				System.Console.WriteLine("Result aggregation completed with errors.");
			}
			return true;
		}
		
		public static bool RunLinkCompiled(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref List<double> xPositionList,
			ref string HDF5Path,
			IRuleService Service = null)
		{
			// This fallback gives every step a service to use, including End_task, which reads its
			// error list.
			Service = Service ?? GlobalService;
			//Input Parameters
			
			//Output Parameters
			string thisTaskName = "";
			bool isTrvBhd = false;
			bool isFromV20 = false;
			bool anyFatigueResults = false;
			bool anyPrescriptiveResults = false;
			//Local Variables
			
			//Execute the script
			Start_task(
				ref theShip,
				ref HDF5Path,
				ref thisTaskName,
				ref isTrvBhd,
				Service);
			// The panel count is read once before the loop; with zero panels, only the metadata
			// and end steps run.
			int panelCount = pcStructurePart.PcPanels.Count;
			for (int iPanel = 0; iPanel < panelCount; iPanel++)
			{
				IPcPanel pcPanel = pcStructurePart.PcPanels[iPanel];
				// The paths are reset on each pass and rebuilt from the current panel by
				// Initialize_paths_for_panel.
				string yieldPath = "";
				string minThickPath = "";
				string slendReqPath = "";
				string connectionStrengthGroupPath = "";
				string weldingStrengthGroupPath = "";
				string panelSummaryPath = "";
				Initialize_paths_for_panel(
					ref pcStructurePart,
					ref pcPanel,
					ref yieldPath,
					ref minThickPath,
					ref slendReqPath,
					ref connectionStrengthGroupPath,
					ref weldingStrengthGroupPath,
					ref panelSummaryPath,
					Service);
				// Copy-in and copy-back let the plate scan replace the panel or position list, and
				// the replacements are used by the stiffener scan.
				IPcPanel ModelMacroMember2 = null;
				List<double> ModelMacroMember2A = null;
				ModelMacroMember2 = pcPanel;
				ModelMacroMember2A = xPositionList;
				Call_CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcPlates(
					ref theShip,
					ref HDF5Path,
					ref yieldPath,
					ref minThickPath,
					ref slendReqPath,
					ref panelSummaryPath,
					ref ModelMacroMember2,
					ref ModelMacroMember2A,
					Service);
				pcPanel = ModelMacroMember2;
				xPositionList = ModelMacroMember2A;
				// The same copy-back makes the stiffener scan's panel and list the inputs to the
				// connection scan.
				IPcPanel ModelMacroMember3 = null;
				List<double> ModelMacroMember3A = null;
				ModelMacroMember3 = pcPanel;
				ModelMacroMember3A = xPositionList;
				Call_CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcStiffeners(
					ref theShip,
					ref HDF5Path,
					ref yieldPath,
					ref minThickPath,
					ref slendReqPath,
					ref panelSummaryPath,
					ref ModelMacroMember3A,
					ref ModelMacroMember3,
					Service);
				pcPanel = ModelMacroMember3;
				xPositionList = ModelMacroMember3A;
				// The connection scan can also replace both of its path strings, so they are
				// copied back with the panel and position list.
				IPcPanel ModelMacroMember6 = null;
				string ModelMacroMember6A = "";
				List<double> ModelMacroMember6B = null;
				string ModelMacroMember6C = "";
				ModelMacroMember6 = pcPanel;
				ModelMacroMember6A = connectionStrengthGroupPath;
				ModelMacroMember6B = xPositionList;
				ModelMacroMember6C = weldingStrengthGroupPath;
				Call_CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcConnections(
					ref theShip,
					ref HDF5Path,
					ref panelSummaryPath,
					ref ModelMacroMember6,
					ref ModelMacroMember6A,
					ref ModelMacroMember6B,
					ref ModelMacroMember6C,
					Service);
				pcPanel = ModelMacroMember6;
				connectionStrengthGroupPath = ModelMacroMember6A;
				xPositionList = ModelMacroMember6B;
				weldingStrengthGroupPath = ModelMacroMember6C;
			}
			// This step runs once after all panels, so the metadata describes the whole structure
			// part rather than any single panel.
			Input_to_metadata(
				ref isTrvBhd,
				ref isFromV20,
				ref anyFatigueResults,
				ref anyPrescriptiveResults,
				Service);
			Call_CCSRH_Aggregation_SummaryMetaDatad9420a4b_d420_4234_b2b4_5ae3270bb889(
				ref theShip,
				ref HDF5Path,
				ref isTrvBhd,
				ref isFromV20,
				ref anyFatigueResults,
				ref anyPrescriptiveResults,
				Service);
			// The end record closes the summary entry opened in Start_task, using the same task
			// name and HDF5Path.
			End_task(
				ref theShip,
				ref HDF5Path,
				ref thisTaskName,
				Service);
			
			//Return the output parameters
			return true;
		}
	}
}
