/*
 * Writes the record of which rules ran to an HDF5 file and produces a coverage report. This
 * happens only when the rule service has rule-execution checking switched on. RunLinkCompiled
 * first gets the executed rule names from the service and wraps each one in a RulesExecuted
 * record. If the list is non-empty, it writes the records to a Rules table. It then does the same
 * with the filtered sources and a Sources table. Last, it asks the service to generate a report in
 * the ship's report folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;

namespace Scripting
{
    // Main task diagram command files for CRUNAVPrescriptive_WriteExecutedRules
    public class CRUNAVPrescriptive_WriteExecutedRules : TaskDiagramBase
    {
        public static @AllRuleBases Rules => @AllRuleBases.Instance;

		// Get list of all rules executed
		public static bool @GetAllExecutedRules(ref System.Collections.Generic.List<string> @executedRules, ref RuleInterfaces.RU_NAV.ListRulesExecuted @rlsList, ref int @i, ref RuleInterfaces.RU_NAV.RulesExecuted @rul, ref string @executedRulesGroupPath, IRuleService Service = null) 
		{
			System.Console.WriteLine("Writing executed rules...");
			// Service must be non-null here. RunLinkCompiled makes sure of this by falling back to
			// GlobalService.
			executedRules = Service.GetExecutedRules();
			System.Console.WriteLine("Rules: " + executedRules.Count);
			rlsList = new ListRulesExecuted();
			// One record is added per name, in the order the service returns them, and duplicates
			// are kept. The ref loop variables end holding the count and the last record.
			for (i = 0; i < executedRules.Count; i++)
			{
				rul = new RulesExecuted();
				rul.Rule = executedRules[i];
				rlsList.Add(rul);
			}
			// The group path is returned to the caller, which places it in the execution context
			// for the HDF5 writer.
			executedRulesGroupPath = "ExecutedRules";
			return true;
		}
		// Get list of all sources executed
		public static bool @Get_filtered_sources(ref int @i, ref RuleInterfaces.RU_NAV.RulesExecuted @rul, ref System.Collections.Generic.List<string> @sources, ref RuleInterfaces.RU_NAV.ListRulesExecuted @srcList, ref string @executedSourcesGroupPath, IRuleService Service = null) 
		{
			System.Console.WriteLine("Writing executed sources...");
			// Same wrapping as for the executed rules, except that no count is printed.
			sources = Service.GetFilteredSources();
			srcList = new ListRulesExecuted();
			for (i = 0; i < sources.Count; i++)
			{
				rul = new RulesExecuted();
				rul.Rule = sources[i];
				srcList.Add(rul);
			}
			executedSourcesGroupPath = "ExecutedSources";
			return true;
		}
		// Write executed rules to file
		public static bool @Create_coverage_report(ref string @XPos, ref Ship @shipHM, IRuleService Service = null) 
		{
			System.Console.WriteLine("Generating coverage report...");
			Service.GenerateExecutedRulesReport(shipHM.ReportFolder(), shipHM.CsisShip.VesselID, XPos);
			System.Console.WriteLine("Report created.");
			return true;
		}
        public static bool @RunLinkCompiled(ref string @XPos, ref Ship @shipHM, ref string @HDF5Path, IRuleService Service = null)
        {
            {
            IRuleService __RuleServiceLocalVar = Service == null ? GlobalService : Service;
            if (Service == null) { Service = __RuleServiceLocalVar; }
            }
	
			// When checking is off, nothing is written and no report is made, but the method still
			// returns true.
			if (Service.CheckRuleExecutions)
			{
				System.Collections.Generic.List<string> @executedRules=null;
				RuleInterfaces.RU_NAV.ListRulesExecuted @rlsList=null;
				int @i=0;
				RuleInterfaces.RU_NAV.RulesExecuted @rul=null;
				string @executedRulesGroupPath="";
				System.Collections.Generic.List<string> @sources=null;
				RuleInterfaces.RU_NAV.ListRulesExecuted @srcList=null;
				string @executedSourcesGroupPath="";
				
				GetAllExecutedRules(ref @executedRules, ref @rlsList, ref @i, ref @rul, ref @executedRulesGroupPath, Service);
				// If the list is empty, the Rules table is not written at all.
				if (executedRules.Count > 0) // Only create records if there is any rules executed
				{
					// The writer reads its inputs from this context. HDF5Group and ItemArrayName
					// below hold key names that match the entries set here.
					var context = new DualRuleTaskExecutionContext();
					context["HDF5Path"] = HDF5Path;
					context["executedRulesGroupPath"] = executedRulesGroupPath;
					context["rlsList"] = rlsList;
		        	// The mode creates or opens the file and recreates the table. Row and key
		        	// settings of -1 and false mean no partial row replacement is asked for.
		        	new WriteRuleObjectsToHDF5 {
	                	HDF5Group = "executedRulesGroupPath", 
	                	HDF5Table = "Rules", 
	                   	ItemArrayName = "rlsList", 
	                   	ItemType = "RuleInterfaces.RU_NAV.RulesExecuted", 
	                	ReplaceKeyColumnIndex = -1, 
	                	ReplaceRemoveRows = false, 
	                   	RowCount = -1, 
	                   	RowIndexFirst = -1, 
	                   	Mode = HDF5Mode.CreateOrOpenWriteRecreateTable
		        	}.Execute(null, context);
				}
				// Sources are fetched even when no rules were written; the two tables are
				// independent.
				Get_filtered_sources(ref @i, ref @rul, ref @sources, ref @srcList, ref @executedSourcesGroupPath, Service);
				if (sources.Count > 0) // Only create records if there are sources
				{
					var context = new DualRuleTaskExecutionContext();
					context["HDF5Path"] = HDF5Path;
					context["executedSourcesGroupPath"] = executedSourcesGroupPath;
					context["srcList"] = srcList;
					// This step writes srcList, built from the filtered sources, to the Sources
					// table through the context.
					new WriteRuleObjectsToHDF5 {
		                HDF5Group = "executedSourcesGroupPath", 
		                HDF5Table = "Sources", 
		                ItemArrayName = "srcList", 
		                ItemType = "RuleInterfaces.RU_NAV.RulesExecuted", 
		                ReplaceKeyColumnIndex = -1, 
		                ReplaceRemoveRows = false, 
		                RowCount = -1, 
		                RowIndexFirst = -1, 
		                Mode = HDF5Mode.CreateOrOpenWriteRecreateTable
					}.Execute(null, context);
					// srcList is read back from the context after the write, but it is only used
					// locally.
					srcList = (RuleInterfaces.RU_NAV.ListRulesExecuted)context["srcList"];
				}
				// The report is generated whenever checking is on, including when both tables were
				// skipped. The XPos string is passed to the service with the ship's report folder
				// and vessel ID.
				Create_coverage_report(ref @XPos, ref @shipHM, Service);
			}
            return true;
        }
    }
}
