/*
 * Writes the gross results of one panel-calculated structure part into an HDF5 file.
 * RunLinkCompiled first creates a plate-buckling intermediate result list. Then, for each panel of
 * the part, it builds one group path per result category from the part name and the panel's
 * ScriptId and calls the plate writer followed by the stiffener writer with those paths. After all
 * panels it writes the executed rules and the weight summary. With ExtendedOutput set it also
 * writes the collected intermediate buckling list under the part's buckling root, and when the
 * part is IsFromNEO as well it writes the EPP pressure data. Scratch values, paths and the list
 * are locals of RunLinkCompiled passed by ref, so they persist across panels.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Collections.Generic;
using Allegro.FormatReaderWriter;
using Allegro.TaskExecution;
using GALDALOR.Brix.Units;
using GALDALOR.Common.MessageHandler;
// RuleBases
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.RuleServiceLibrary;
// Model(s)
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
// Task Diagrams
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;



namespace Scripting
{
	/// <summary>
		///  
		/// </summary>
		public class CCalneFen_OBBEBEX_PanelCalc_WriteResultsToHDF5Gross : TaskDiagramBase
		{	
			/// <summary>
			/// Static shortcut to AllRuleBases.Instance, read on each access.
			/// </summary>
			public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
			
			///-----------------------------------------------------------
			/// Variablesf7026b53_cb2a_470d_80f6_d935ba7df3fb
			///-----------------------------------------------------------
			public static bool Variablesf7026b53_cb2a_470d_80f6_d935ba7df3fb(GALDALOR.ShipRules.Common.IRuleService Service=null)
			{
				// input variabler
				
				return true;
			}			
			///-----------------------------------------------------------
			/// Initialize_intermediate_plate_buckling_results_list136b38bf_0920_4be3_9228_17d0f412d95d
			///-----------------------------------------------------------
			public static bool Initialize_intermediate_plate_buckling_results_list136b38bf_0920_4be3_9228_17d0f412d95d(
				ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				//  create a list
				plateBucklingIntermediateResultList = new ListPlateBucklingIntermediateResult() ;
				// The new list replaces the caller's reference. Since RunLinkCompiled calls this
				// once before the panel loop, that single list object is handed to the plate
				// writer for every panel.
				return true;
			}			
			///-----------------------------------------------------------
			/// Initialize_paths4e489bcb_fe61_4ed8_ae4f_5f8975433545
			///-----------------------------------------------------------
			public static bool Initialize_paths4e489bcb_fe61_4ed8_ae4f_5f8975433545(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref string bucklingGroupPath,
				ref string slendernessGroupPath,
				ref string yieldingGroupPath,
				ref string corrosionGroupPath,
				ref string minThicknessGroupPath,
				ref string effThicknessGroupPath,
				ref string iceClassBeltGroupPath,
				ref string weldingGroupPath,
				ref string connectionStrengthGroupPath,
				ref string yieldingCorrBhdGroupPath,
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel panel,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				
				// Prints the panel name to the console before its paths are built, which marks
				// progress panel by panel in the run output.
				Console.WriteLine(panel.Name);
				
				// Every path is category/part/panel. For example, a part named P1 and a panel
				// ScriptId of S3 give "Buckling/P1/S3". Each call overwrites the values from the
				// previous panel.
				bucklingGroupPath ="Buckling/" + pcStructurePart.Name + "/" + panel.ScriptId;
				slendernessGroupPath ="SlendernessRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
				yieldingGroupPath ="Yielding/" + pcStructurePart.Name + "/" + panel.ScriptId;
				corrosionGroupPath ="CorrosionAddition/" + pcStructurePart.Name + "/" + panel.ScriptId;
				minThicknessGroupPath ="MinThickness/" + pcStructurePart.Name + "/" + panel.ScriptId;
				effThicknessGroupPath ="EffectiveNetThickness/" + pcStructurePart.Name + "/" + panel.ScriptId;
				iceClassBeltGroupPath ="IceClassRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
				weldingGroupPath ="WeldingRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
				connectionStrengthGroupPath ="ConnectionStrengthRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
				// Of these paths, effThicknessGroupPath and yieldingCorrBhdGroupPath go only to
				// the plate writer; the stiffener writer receives the other eight.
				yieldingCorrBhdGroupPath ="CorrugatedBulkheadYielding/" + pcStructurePart.Name + "/" + panel.ScriptId;
				return true;
			}			
			///-----------------------------------------------------------
			// Wrapper for  Call_CCalneFen_WriteResultsToHDF5PlatesGross_190001
			///-----------------------------------------------------------
			public static bool Call_CCalneFen_WriteResultsToHDF5PlatesGross_190001350676cc_f6f3_4176_b5ba_51cd6dc413e2(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref double XPositionInmm,
				ref string HDF5Path,
				ref bool ExtendedOutput,
				ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
				ref string bucklingGroupPath,
				ref string slendernessGroupPath,
				ref string yieldingGroupPath,
				ref string corrosionGroupPath,
				ref string minThicknessGroupPath,
				ref string effThicknessGroupPath,
				ref string iceClassBeltGroupPath,
				ref string weldingGroupPath,
				ref string connectionStrengthGroupPath,
				ref string yieldingCorrBhdGroupPath,
				ref double rounded,
				ref double thisRelEta,
				ref double highestRelEta,
				ref int iTem,
				ref int iC,
				ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList,
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
				GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			{
				// Main code located here
				CCalneFen_WriteResultsToHDF5PlatesGross.RunLinkCompiled(ref pcPanel, ref pcStructurePart, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref XPositionInmm, ref HDF5Path, ref rounded, ref thisRelEta, ref theShip, ref iC, ref iTem, ref highestRelEta, ref ExtendedOutput, ref plateBucklingIntermediateResultList, ref yieldingCorrBhdGroupPath, Service);


				// Returns true whatever the plate writer did. The values it leaves in rounded,
				// thisRelEta, highestRelEta, iTem, iC and the intermediate list flow back to
				// RunLinkCompiled through the ref parameters.
				return true;
			}

			///-----------------------------------------------------------
			// Wrapper for  Call_CCalneFen_WriteResultsToHDF5PcStiffenerGross_190001
			///-----------------------------------------------------------
			public static bool Call_CCalneFen_WriteResultsToHDF5PcStiffenerGross_190001(
				ref double XPositionInmm,
				ref string HDF5Path,
				ref bool ExtendedOutput,
				ref string bucklingGroupPath,
				ref string slendernessGroupPath,
				ref string yieldingGroupPath,
				ref string corrosionGroupPath,
				ref string minThicknessGroupPath,
				ref string iceClassBeltGroupPath,
				ref string weldingGroupPath,
				ref string connectionStrengthGroupPath,
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel,
				GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			{
				// Main code located here
				CCalneFen_WriteResultsToHDF5PcStiffenerGross.RunLinkCompiled(ref pcPanel, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref minThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref XPositionInmm, ref ExtendedOutput, ref HDF5Path, ref corrosionGroupPath, ref connectionStrengthGroupPath, Service);


				// This writer receives neither the ship nor the effective-thickness and
				// corrugated-bulkhead paths, only the eight category paths shared with plates.
				return true;
			}

			///-----------------------------------------------------------
			// Wrapper for  Call_CCalneFen_WriteExecutedRules_190001e611cc8f_f6f9_4616_89c6_9dca545be603
			///-----------------------------------------------------------
			public static bool Call_CCalneFen_WriteExecutedRules_190001e611cc8f_f6f9_4616_89c6_9dca545be603(
				ref string HDF5Path,
				ref string XPos,
				ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
				GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			{
				// Main code located here
				CCalneFen_WriteExecutedRules.RunLinkCompiled(ref XPos, ref theShip, ref HDF5Path, Service);


				// Keyed by the frame name XPos rather than the millimetre position, and given the
				// ship instead of the structure part.
				return true;
			}

			///-----------------------------------------------------------
			// Wrapper for  Call_CCalneFen_WriteResultsToHDF5PcWeightSummary_190001
			///-----------------------------------------------------------
			public static bool Call_CCalneFen_WriteResultsToHDF5PcWeightSummary_190001(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref double XPositionInmm,
				ref string HDF5Path,
				ref string XPos,
				GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			{
				// Main code located here
				CCalneFen_WriteResultsToHDF5PcWeightSummary.RunLinkCompiled(ref pcStructurePart, ref XPositionInmm, ref HDF5Path, ref XPos, Service);


				// The weight summary gets both the frame name and the millimetre position for the
				// whole structure part, outside the per-panel loop.
				return true;
			}

			///-----------------------------------------------------------
			/// Set_buckling_root_path8d971478_a73f_4d36_a751_72bd7323c8d7
			///-----------------------------------------------------------
			public static bool Set_buckling_root_path8d971478_a73f_4d36_a751_72bd7323c8d7(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref string bucklingGroupRootPath,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				// The root stops at the part name without a panel segment, so for part P1 it is
				// "Buckling/P1", the parent of every per-panel buckling group built in
				// Initialize_paths.
				bucklingGroupRootPath = "Buckling/"+pcStructurePart.Name;
				return true;
			}
			///-----------------------------------------------------------
			/// Write_EPP_pressure_data105256d8_7a9a_42e6_bbc7_d3d39fc393e0
			///-----------------------------------------------------------
			public static bool Write_EPP_pressure_data105256d8_7a9a_42e6_bbc7_d3d39fc393e0(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref string HDF5Path,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				// Pulls all EppPressureData results from the part's ResultsContainer and writes
				// them as rows of table EppPressureData under the group "Yielding/<part name>".
				WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/"+pcStructurePart.Name, "EppPressureData", (IEnumerable<object>)pcStructurePart.ResultsContainer.GetResults<EppPressureData>(), -1, null);

				return true;
			}
			///-----------------------------------------------------------
			/// Clear_pr_objects6ee33487_be37_41f8_bf03_f6cddd424da1
			///-----------------------------------------------------------
			public static bool Clear_pr_objects6ee33487_be37_41f8_bf03_f6cddd424da1(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}		
			/// <summary>
			/// The ref parameters let this method be called directly or through the prescriptive
			/// diagram wrapper with the same locals.
			/// </summary>
			public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool writeToTextFiles, GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			// variables used in the task diagram
			{
				// When no Service is given, every step below receives GlobalService instead.
				if( Service == null ) Service = GlobalService;

				// Task Diagram Variables
				string bucklingGroupPath = "";
				// Empty until Initialize_paths fills them for the first panel; after that they
				// always hold the paths of the panel most recently processed.
				string slendernessGroupPath = "";
				string yieldingGroupPath = "";
				string corrosionGroupPath = "";
				string minThicknessGroupPath = "";
				string effThicknessGroupPath = "";
				string iceClassBeltGroupPath = "";
				string weldingGroupPath = "";
				string connectionStrengthGroupPath = "";
				string yieldingCorrBhdGroupPath = "";
				// Declared outside the panel loop and never reset inside it, so whatever the plate
				// writer leaves in these variables for one panel is what it sees for the next.
				double rounded = 0;
				double thisRelEta = 0;
				double highestRelEta = 0;
				int iTem = 0;
				int iC = 0;
				
				// Task Diagram Data object(s)
				RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList = null;

// Task Diagram Function Link(s). Function Links are executed in order. Possible parallel tasks can be specified in the task diagram.
				
				Variablesf7026b53_cb2a_470d_80f6_d935ba7df3fb(Service); 
				
				// Must run before the loop so the plate writer receives a list rather than null.
				Initialize_intermediate_plate_buckling_results_list136b38bf_0920_4be3_9228_17d0f412d95d(ref plateBucklingIntermediateResultList, Service); 
				
				// The count is read once. If PcPanels is empty the loop is skipped, and only the
				// executed-rules, weight-summary and optional extended writes happen.
				int panelCount = pcStructurePart.PcPanels.Count;
				for (int panelIndex = 0; panelIndex < panelCount; panelIndex++)
				{
					OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel = pcStructurePart.PcPanels[panelIndex];
					
					// Paths have to be rebuilt before both writers, otherwise they would write
					// under the previous panel's groups.
					Initialize_paths4e489bcb_fe61_4ed8_ae4f_5f8975433545(ref pcStructurePart, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref yieldingCorrBhdGroupPath, ref pcPanel, Service); 
					
					Call_CCalneFen_WriteResultsToHDF5PlatesGross_190001350676cc_f6f3_4176_b5ba_51cd6dc413e2(ref pcStructurePart, ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref theShip, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref yieldingCorrBhdGroupPath, ref rounded, ref thisRelEta, ref highestRelEta, ref iTem, ref iC, ref plateBucklingIntermediateResultList, ref pcPanel, Service);
					
					// For each panel, plate results are written before stiffener results, with
					// identical category paths.
					Call_CCalneFen_WriteResultsToHDF5PcStiffenerGross_190001(ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref pcPanel, Service);
				}
				
				// Runs once, after every panel has been written.
				Call_CCalneFen_WriteExecutedRules_190001e611cc8f_f6f9_4616_89c6_9dca545be603(ref HDF5Path, ref XPos, ref theShip, Service);
				
				Call_CCalneFen_WriteResultsToHDF5PcWeightSummary_190001(ref pcStructurePart, ref XPositionInmm, ref HDF5Path, ref XPos, Service);
				
				// ExtendedOutput is already a bool, so Convert.ToBoolean returns it unchanged.
				if (Convert.ToBoolean(ExtendedOutput)){
					
					String bucklingGroupRootPath = "";

					// Fills bucklingGroupRootPath, which is then placed in the execution context
					// below.
					Set_buckling_root_path8d971478_a73f_4d36_a751_72bd7323c8d7(ref pcStructurePart, ref bucklingGroupRootPath, Service); 

					// The strings in HDF5Group, ItemArrayName and ReplaceKeyVariableName are the
					// same as the keys placed in internalContext1 below, so renaming a context key
					// means renaming the matching string here. Replace mode is set with column
					// index 5 and the XPositionInmm variable named as the replace key.
					var writeBucklingIntermediateResults = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
					{
						RowCount = -1,
						RowIndexFirst = -1,
						HDF5Group = "bucklingGroupRootPath",
						HDF5Table = "PlateBucklingIntermediateResults",
						ReplaceKeyColumnIndex = 5,
						// Access to the value of variable XPositionInmm inside WriteRuleObjectsToHDF5 (inside a IComputerTask)
						ReplaceKeyVariableName = "XPositionInmm",
						ReplaceRemoveRows = false,
						Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace,
						ItemArrayName = "plateBucklingIntermediateResultList",
						ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingIntermediateResult",
					};

					// A new context is created for this single execution and holds only the four
					// values the writer task refers to by name.
					DualRuleTaskExecutionContext internalContext1 = new DualRuleTaskExecutionContext();

					internalContext1["HDF5Path"] = HDF5Path;
					internalContext1["bucklingGroupRootPath"] = bucklingGroupRootPath;
					// Carries the list collected by the plate writer across all panels, not just
					// the last panel's entries.
					internalContext1["plateBucklingIntermediateResultList"] = plateBucklingIntermediateResultList;
					// Access to variable XPositionInmm for WriteRuleObjectsToHDF5 (inside a IComputerTask)
					internalContext1["XPositionInmm"] = XPositionInmm;

					// Executes the configured writer task with a null first argument and the
					// context built above.
					writeBucklingIntermediateResults.Execute(null, internalContext1);
				}
				// The non-short-circuit & evaluates both flags, so EPP data is written only when
				// the part IsFromNEO and ExtendedOutput are both true.
				if (Convert.ToBoolean(pcStructurePart.IsFromNEO & ExtendedOutput)){
					
					Write_EPP_pressure_data105256d8_7a9a_42e6_bbc7_d3d39fc393e0(ref pcStructurePart, ref HDF5Path, Service); 

				}
				// Called last, after every write above has taken place.
				Clear_pr_objects6ee33487_be37_41f8_bf03_f6cddd424da1(ref pcStructurePart, Service);






				return true;
			}
	}
}
