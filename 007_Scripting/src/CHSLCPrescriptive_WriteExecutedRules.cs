//-------------------------------
//
// Generated on:	2026-03-26 15:05:33
// By RuleBaseTool:	Version = 21.3.2609.1503
// From:
//    RuleBase:		AllRuleBases
//    Branch:  		
//
//-------------------------------
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.HSLC;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
namespace Scripting
{
  /// <summary>
  /// The task diagram model for CHSLCPrescriptive/WriteExecutedRules
  /// </summary>
  public class CHSLCPrescriptive_WriteExecutedRules : TaskDiagramBase
  {

  /// <summary>
  /// Access to the generated rule API for the RuleBase AllRuleBases
  /// </summary>
  public static AllRuleBases Rules
  {
    get { return AllRuleBases.Instance; }
  }

    /// <summary>
    /// Generated from Linear function
    /// Function: GetAllExecutedRules
    /// Task: Common/Runtime/GetAllExecutedRules
    /// </summary>
    /// <param name="executedRules">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="rlsList">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="i">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="rul">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="executedRulesGroupPath">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool GetAllExecutedRules(ref List<String> executedRules, ref ListRulesExecuted rlsList, ref int i, ref RulesExecuted rul, ref String executedRulesGroupPath, IRuleService Service = null)
    {
    Console.WriteLine("Writing executed rules...");
    
    // The service must be non-null here. The runner supplies the global service when none is
    // passed.
    executedRules = Service.GetExecutedRules();
    Console.WriteLine("Rules: " + executedRules.Count.ToString() + "");
    
    rlsList = new ListRulesExecuted();
    i = 0;
    // Each executed rule name is wrapped in its own RulesExecuted item, keeping the order from the
    // service.
    while (i < executedRules.Count)
    {
      rul = new RulesExecuted();
      rul.Rule = executedRules[i];
      rlsList.Add(rul);
      i = i + 1;
    }
    
    // This group name is placed in the execution context for the write activity.
    executedRulesGroupPath = "ExecutedRules";

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Get_filtered_sources
    /// Task: Common/Runtime/Get_filtered_sources
    /// </summary>
    /// <param name="i">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="rul">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="sources">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="srcList">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="executedSourcesGroupPath">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Get_filtered_sources(ref int i, ref RulesExecuted rul, ref List<String> sources, ref ListRulesExecuted srcList, ref String executedSourcesGroupPath, IRuleService Service = null)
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
      i = i + 1;
    }
    
    executedSourcesGroupPath = "ExecutedSources";

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Create_coverage_report
    /// Task: Common/Runtime/CreateCoverageReport
    /// </summary>
    /// <param name="XPos">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Create_coverage_report(ref String XPos, ref Ship shipHM, IRuleService Service = null)
    {
    Console.WriteLine("Generating coverage report...");

    // The report goes to the ship's report folder and is keyed by vessel ID and the position
    // string. It is created even when both lists are empty.
    Service.GenerateExecutedRulesReport(shipHM.ReportFolder(), shipHM.CsisShip.VesselID, XPos);
    Console.WriteLine("Report created.");

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }



    /// <summary>
    /// Linked runner for the diagram CHSLCPrescriptive/WriteExecutedRules
    /// </summary>
    public static bool RunLinkCompiled(ref String XPos, ref Ship shipHM, ref String HDF5Path, IRuleService Service = null)
    {
    Service = Service ?? TaskDiagramBase.GlobalService;

    // Everything below, including the coverage report, runs only when rule execution tracking is
    // on. Otherwise the method does nothing and still returns true.
    if (Service.CheckRuleExecutions)
    {
    
    List<String> executedRules = null;
    
    ListRulesExecuted rlsList = null;
    
    int i = 0;
    
    RulesExecuted rul = null;
    
    String executedRulesGroupPath = "";
    
    List<String> sources = null;
    
    ListRulesExecuted srcList = null;
    
    String executedSourcesGroupPath = "";

    //BRIX function compiled: GetAllExecutedRules
    GetAllExecutedRules(ref executedRules, ref rlsList, ref i, ref rul, ref executedRulesGroupPath, Service);
    
    // An empty rule list skips the data file write.
    if (executedRules.Count > 0)
    {
    	#region Components
    	DualRuleTaskExecutionContext litt1_dualRuleTaskExecutionContext = new DualRuleTaskExecutionContext();
    	#endregion
    	// The write activity looks up its inputs in this context by name, so the keys must match
    	// the names set on the activity.
    	litt1_dualRuleTaskExecutionContext["HDF5Path"]  = HDF5Path;
    	litt1_dualRuleTaskExecutionContext["executedRulesGroupPath"]  = executedRulesGroupPath;
    	litt1_dualRuleTaskExecutionContext["rlsList"]  = rlsList;

    #region Atomic Task Activity: GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
    WriteRuleObjectsToHDF5 litt1_WriteRuleObjectsToHDF5_0 = new WriteRuleObjectsToHDF5();
    litt1_WriteRuleObjectsToHDF5_0.HDF5Group = "executedRulesGroupPath";
    litt1_WriteRuleObjectsToHDF5_0.HDF5Table = "Rules";
    litt1_WriteRuleObjectsToHDF5_0.ItemArrayName = "rlsList";
    litt1_WriteRuleObjectsToHDF5_0.ItemType = "RulesExecuted";
    litt1_WriteRuleObjectsToHDF5_0.ReplaceKeyColumnIndex = -1;
    litt1_WriteRuleObjectsToHDF5_0.ReplaceRemoveRows = false;
    litt1_WriteRuleObjectsToHDF5_0.RowCount = -1;
    litt1_WriteRuleObjectsToHDF5_0.RowIndexFirst = -1;
    // Add mode appends rows to the table rather than replacing existing content.
    litt1_WriteRuleObjectsToHDF5_0.Mode = HDF5Mode.Add;
    litt1_WriteRuleObjectsToHDF5_0.Execute(null, litt1_dualRuleTaskExecutionContext);
    #endregion
    }

    //BRIX function compiled: Get_filtered_sources
    Get_filtered_sources(ref i, ref rul, ref sources, ref srcList, ref executedSourcesGroupPath, Service);
    
    // Sources are handled only when the filtered list is not empty.
    if (sources.Count > 0)
    {
    	#region Components
    	DualRuleTaskExecutionContext litt2_dualRuleTaskExecutionContext = new DualRuleTaskExecutionContext();
    	#endregion
    	litt2_dualRuleTaskExecutionContext["HDF5Path"]  = HDF5Path;
    	litt2_dualRuleTaskExecutionContext["executedSourcesGroupPath"]  = executedSourcesGroupPath;
    	litt2_dualRuleTaskExecutionContext["srcList"]  = srcList;

    #region Atomic Task Activity: GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
    WriteRuleObjectsToHDF5 litt2_WriteRuleObjectsToHDF5_0 = new WriteRuleObjectsToHDF5();
    litt2_WriteRuleObjectsToHDF5_0.HDF5Group = "executedSourcesGroupPath";
    litt2_WriteRuleObjectsToHDF5_0.HDF5Table = "Sources";
    litt2_WriteRuleObjectsToHDF5_0.ItemArrayName = "srcList";
    litt2_WriteRuleObjectsToHDF5_0.ItemType = "RulesExecuted";
    litt2_WriteRuleObjectsToHDF5_0.ReplaceKeyColumnIndex = -1;
    litt2_WriteRuleObjectsToHDF5_0.ReplaceRemoveRows = false;
    litt2_WriteRuleObjectsToHDF5_0.RowCount = -1;
    litt2_WriteRuleObjectsToHDF5_0.RowIndexFirst = -1;
    litt2_WriteRuleObjectsToHDF5_0.Mode = HDF5Mode.Add;
    litt2_WriteRuleObjectsToHDF5_0.Execute(null, litt2_dualRuleTaskExecutionContext);
    #endregion
    	// The list is read back from the context after the activity runs, because the activity may
    	// replace that entry.
    	srcList = (ListRulesExecuted)litt2_dualRuleTaskExecutionContext["srcList"];
    }

    //BRIX function compiled: Create_coverage_report
    Create_coverage_report(ref XPos, ref shipHM, Service);

    }

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }


    /// <summary>
    /// Default constructor
    /// </summary>
    public CHSLCPrescriptive_WriteExecutedRules()
    {
    }
  }
}
