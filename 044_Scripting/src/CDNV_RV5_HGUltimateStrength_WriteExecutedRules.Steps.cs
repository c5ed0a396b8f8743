/*
 * When the rule service has execution checking switched on, RunLinkCompiled gets the executed rule
 * names and the filtered source names from the service. It wraps each string in a RulesExecuted
 * entry and writes each non-empty list to its own HDF5 table. Last, it asks the service for a
 * coverage report. The two gather methods return their results through ref parameters, which fill
 * the caller's locals. Those locals are then placed in a task execution context under the key
 * names that the write task's properties refer to.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class CDNV_RV5_HGUltimateStrength_WriteExecutedRules : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		
		#region " Write all rules to hdf5 "
		public static bool GetAllExecutedRules(ref List<string> executedRules, ref ListRulesExecuted rlsList,ref int i,ref RulesExecuted rul,ref string executedRulesGroupPath, IRuleService Service = null)
		{
			Console.WriteLine("Writing executed rules...");
			// Service must not be null here; RunLinkCompiled passes the already resolved service.
			executedRules = Service.GetExecutedRules();		
			Console.WriteLine("Rules: " + executedRules.Count);
			rlsList = new ListRulesExecuted();
			i = 0;
			// Builds one entry per rule name, in the service's order, so an empty result gives an
			// empty rlsList.
			while (i < executedRules.Count)
			{
				rul = new RulesExecuted();
				rul.Rule = executedRules[i];
				rlsList.Add(rul);
				i++;
			}
			// Group name that RunLinkCompiled stores in the context for the HDF5 write.
			executedRulesGroupPath = "ExecutedRules";
			return true;
		}
		#endregion
		
		
		#region " Write all relevant sources to hdf5 "
		public static bool Get_filtered_sources(ref int i,ref RulesExecuted rul,ref List<string> sources,ref ListRulesExecuted srcList,ref string executedSourcesGroupPath, IRuleService Service = null)
		{
			Console.WriteLine("Writing executed sources...");
			sources = Service.GetFilteredSources();
			srcList = new ListRulesExecuted();
			i = 0;
			while (i < sources.Count)
			{
				rul = new RulesExecuted();
				rul.Rule = sources[i];
				srcList.Add(rul);
				i++;
			}
			executedSourcesGroupPath = "ExecutedSources";
			return true;
		}
		#endregion

		
		#region " Generate coverage report "
		public static bool Create_coverage_report(ref string XPos,ref Ship theShip, IRuleService Service = null)
		{
			Console.WriteLine("Generating coverage report...");
			Service.GenerateExecutedRulesReport(theShip.ReportFolder(), theShip.CsisShip.VesselID, XPos);
			Console.WriteLine("Report created.");
			return true;
		}

		#endregion

		public static bool RunLinkCompiled(ref string XPos,ref Ship theShip,ref string HDF5Path, IRuleService Service = null)
		{
			// Falls back to GlobalService when the caller passes no service, and every helper
			// below gets the resolved one.
			IRuleService Service2 = Service ?? GlobalService;
			Service = Service2;
			// With checking off, nothing is written and no report is made, yet the method still
			// returns true.
			if (Service.CheckRuleExecutions)
			{
				var executedRules = default(List<string>);
				var rlsList = default(ListRulesExecuted);
				var i = default(int);
				var rul = default(RulesExecuted);
				var executedRulesGroupPath = "";
				var sources = default(List<string>);
				var srcList = default(ListRulesExecuted);
				var executedSourcesGroupPath = "";
				GetAllExecutedRules(ref executedRules, ref rlsList, ref i, ref rul, ref executedRulesGroupPath, Service);
				// An empty rule list skips the HDF5 write for rules but still goes on to the
				// sources.
				if (executedRules.Count > 0)
				{
					DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
					executionContext["HDF5Path"] = HDF5Path;
					executionContext["executedRulesGroupPath"] = executedRulesGroupPath;
					// The keys set here match the task's HDF5Group and ItemArrayName strings.
					// HDF5Path is set under its own key, and the table is written in Overwrite
					// mode.
					executionContext["rlsList"] = rlsList;
					(new WriteRuleObjectsToHDF5()
					{HDF5Group="executedRulesGroupPath", HDF5Table="Rules", ItemArrayName="rlsList", ItemType="RuleInterfaces.MELVENIX_RV5.RulesExecuted", ReplaceKeyColumnIndex=-1, ReplaceRemoveRows=false, RowCount=-1, RowIndexFirst=-1, Mode=HDF5Mode.Overwrite}).Execute(null, executionContext);
				}
				// Reuses the counter and entry locals that the rules pass already used; both are
				// reset or replaced inside.
				Get_filtered_sources(ref i, ref rul, ref sources, ref srcList, ref executedSourcesGroupPath, Service);
				if (sources.Count > 0)
				{
					DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
					executionContext["HDF5Path"] = HDF5Path;
					executionContext["executedSourcesGroupPath"] = executedSourcesGroupPath;
					executionContext["srcList"] = srcList;
					(new WriteRuleObjectsToHDF5()
					{HDF5Group="executedSourcesGroupPath", HDF5Table="Sources", ItemArrayName="srcList", ItemType="RuleInterfaces.MELVENIX_RV5.RulesExecuted", ReplaceKeyColumnIndex=-1, ReplaceRemoveRows=false, RowCount=-1, RowIndexFirst=-1, Mode=HDF5Mode.Overwrite}).Execute(null, executionContext);
					// Reads srcList back from the context after the task has run, so the local
					// holds whatever is now stored under that key.
					srcList = (ListRulesExecuted) executionContext["srcList"];
				}
				// The report is generated after both writes, even when both lists were empty.
				Create_coverage_report(ref XPos,ref theShip, Service);
			}
			return true;
		}
	}
}
