/*
 * Copies a structure part's weight-summary rows into a new list, tagging each row with a
 * cross-section X position in mm, and writes the list as the WeightSummaryPc table of an HDF5
 * file. RunLinkCompiled drives the work: SetVariables first builds the group path from the part
 * name. If the part has any weight-summary rows, PrepareWritingHDF5 creates the list, and
 * FillWeightSummaryList appends one converted row per source row. The path, group name and list
 * are then placed into an execution context under named keys. A WriteRuleObjectsToHDF5 task reads
 * them from that context and writes the table in Create mode.
 */
using System;
using System.Linq;
using System.IO;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

/// CCalneFen_WriteResultsToHDF5PcWeightSummary-code
namespace Scripting {
public class CCalneFen_WriteResultsToHDF5PcWeightSummary : GALDALOR.ShipRules.Common.TaskDiagramBase {
		public static AllRuleBases Rules {
			get { return AllRuleBases.Instance; }
		}
		public static bool SetVariables(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, 
				ref System.String weightSummaryPath, 
				GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// The group path is the part name under GlobalData, so a part named Deck1 gives
			// "GlobalData/Deck1".
			weightSummaryPath = @"GlobalData/" + pcStructurePart.Name;
			return true;
		}
		public static bool PrepareWritingHDF5(ref RuleInterfaces.MELVENIX_RV5.ListWeightSummaryPc weightSummaryList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A new list on each run means rows from an earlier part are not carried into this
			// part's table.
			weightSummaryList = new RuleInterfaces.MELVENIX_RV5.ListWeightSummaryPc();
			return true;
		}
		public static bool FillWeightSummaryList(ref System.Double XPositionInmm,
				ref System.String XPos, 
				ref RuleInterfaces.MELVENIX_RV5.WeightSummaryPc weightSummaryRow, 
				ref RuleInterfaces.MELVENIX_RV5.ListWeightSummaryPc weightSummaryList, 
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcWeightSummary pcWeightSummaryRow, 
				GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// A fresh row object is needed for each source row; reusing one object would leave
			// every list entry pointing at the last values copied.
			weightSummaryRow = new RuleInterfaces.MELVENIX_RV5.WeightSummaryPc();
			// The numeric position in mm is stored here, so every row of one call carries the same
			// X value.
			weightSummaryRow.XPos = XPositionInmm;
			weightSummaryRow.MaterialId = pcWeightSummaryRow.MaterialId;
			weightSummaryRow.MaterialName = pcWeightSummaryRow.MaterialName;
			weightSummaryRow.PlateWeight = pcWeightSummaryRow.PlateWeight;
			weightSummaryRow.StiffenerWeight = pcWeightSummaryRow.StiffenerWeight;
			weightSummaryList.Add(weightSummaryRow);
			return true;
		}
		/// Runs the link for a given pcStructurePart
		/// <param name="pcStructurePart">The pcStructure from which the weight summary statistics are retrieved<br>(input|required|structured data)</br></param>
		/// <param name="XPositionInmm">The X position of the cross-section in [mm]<br>(input|required|structured data)</br></param>
		/// <param name="HDF5Path">HDF5 path to results<br>(input|required|structured data)</br></param>
		/// <param name="XPos">The X position of the cross-section as string to be added to the results path.<br>(input|required|structured data)</br></param>
		/// <param name="Service">Service<br>(input|optional|basic value)</br></param>
		public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref System.Double XPositionInmm,
				ref System.String HDF5Path,
				ref System.String XPos,
				GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// When no service is passed, the global service from TaskDiagramBase is used for all
			// calls below.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			#region Declarations
			System.String weightSummaryPath = ""; // This object is passed as a string, sequence or map
			RuleInterfaces.MELVENIX_RV5.WeightSummaryPc weightSummaryRow = null;
			RuleInterfaces.MELVENIX_RV5.ListWeightSummaryPc weightSummaryList = null;
			OBBEBEX.ShipRules.PanelCalcComponent.IPcWeightSummary pcWeightSummaryRow = null;
			#endregion
			#region Control Flow
			#region Tasks
			#region FunctionCall
			CCalneFen_WriteResultsToHDF5PcWeightSummary.SetVariables(ref pcStructurePart, ref weightSummaryPath, Service);
			#endregion
			#region Repeater
			// A part with no weight-summary rows writes nothing at all, so no empty table is
			// created.
			if ((pcStructurePart.PcWeightSummaries.Count > 0)) {
				#region FunctionCall
				CCalneFen_WriteResultsToHDF5PcWeightSummary.PrepareWritingHDF5(ref weightSummaryList, Service);
				#endregion
				// Repeater over IPcWeightSummaries  
				int IPcWeightSummariesEnd = pcStructurePart.PcWeightSummaries.Count;
				// The loop runs over the count taken once before it starts, visiting rows in their
				// stored order.
				for (int IPcWeightSummariesIndex = 0; IPcWeightSummariesIndex < IPcWeightSummariesEnd; IPcWeightSummariesIndex++)
				{   pcWeightSummaryRow = pcStructurePart.PcWeightSummaries[IPcWeightSummariesIndex];

					#region FunctionCall
					CCalneFen_WriteResultsToHDF5PcWeightSummary.FillWeightSummaryList(ref XPositionInmm, ref XPos, ref weightSummaryRow, ref weightSummaryList, ref pcWeightSummaryRow, Service);
					#endregion
				} // Repeater: IPcWeightSummaries
				// The writer task receives its inputs through this context, keyed by name, rather
				// than as direct arguments.
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext(); 
				context["HDF5Path"] = HDF5Path;
				context["weightSummaryPath"] = weightSummaryPath;
				context["weightSummaryList"] = weightSummaryList;
				#region Tasks
				{   // Scope Level 4: This level prevents hiding data.
					#region Execution
					// HDF5Group and ItemArrayName hold context key names that match the keys set
					// above, not the values themselves.
					var device = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
					{
						HDF5Group = "weightSummaryPath",
						HDF5Table = "WeightSummaryPc",
						ItemArrayName = "weightSummaryList",
						ItemType = "RuleInterfaces.MELVENIX_RV5.WeightSummaryPc",
						ReplaceKeyColumnIndex = (-1),
						ReplaceRemoveRows = false,
						RowCount = (-1),
						RowIndexFirst = (-1),
						Mode = GALDALOR.ShipRules.Common.HDF5Mode.Create,
					};
					// The writer runs once per call, after the whole list has been filled.
					device.Execute(null, context);
					#endregion
				} // Scope: end of this scope level
				#endregion
			}
			#endregion
			#endregion
			#endregion
			// The method returns true whether or not any rows were written.
			return true;
		}
	}
}
