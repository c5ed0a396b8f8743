/*
 * Stores which rules and filtered sources were executed in a run into an HDF5 file, then generates
 * a coverage report. Nothing happens unless the service's CheckRuleExecutions is set. Each list of
 * strings from the service is wrapped into RulesExecuted items in a ListRulesExecuted. That list
 * goes into an execution context together with HDF5Path and a group-path string. A
 * WriteRuleObjectsToHDF5 activity then writes it to the Rules or Sources table, and an empty list
 * skips the write. The coverage report is generated last, whether or not either list was written.
 */
namespace Scripting
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Allegro.Core;
    using Allegro.Editors.Task;
    using Allegro.MathTools;
    using Allegro.TaskExecution;
    using MELVENIX.Data;
    using RuleInterfaces.MELVENIX_RV5;
    using MELVENIX.ShipRules.TaskActivities;
    using MELVENIX.ShipRules.Utilities;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Elements;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Common.FileSystemInterfaces;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.AssemblyModel;
    using GALDALOR.Nauticus.Hull.Model.BrixLoadModel;
    using GALDALOR.Nauticus.Hull.Model.BuildingBlocksModel;
    using GALDALOR.Nauticus.Hull.Model.ComponentModel;
    using GALDALOR.Nauticus.Hull.Model.ComponentModel.PrescriptiveStressCalculation.Combination;
    using GALDALOR.Nauticus.Hull.Model.EngineeringModel;
    using GALDALOR.Nauticus.Hull.Model.StaticsModel;
    using GALDALOR.Nauticus.Hull.Model.Structure;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Geometry;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Material;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Plate;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Stiffener;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Tank;
    using GALDALOR.Nauticus.Hull.Model.Structure.Enums;
    using GALDALOR.Nauticus.Hull.Model.UserSpecificModules;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Iacs.Rules;
    using GALDALOR.ShipRules.Rule;
    using GALDALOR.ShipRules.RuleTypeInterfaces;
    
    
    public class CDNV_RV5_Fatigue_WriteExecutedRules : TaskDiagramBase
    {
        
        /// <summary>
        /// Not read by the methods in this class, which call Service directly.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Service must be non-null here; RunLinkCompiled supplies the global service when none is
        /// passed. Each executed rule name is copied, in order, into a new RulesExecuted item. i
        /// and rul are caller-owned scratch values: after the loop i equals the count and rul holds
        /// the last item, and both stay as they were when the list is empty.
        /// </summary>
        public static bool GetAllExecutedRules(ref List<string> executedRules, 
                ref ListRulesExecuted rlsList, 
                ref int i, 
                ref RulesExecuted rul, 
                ref string executedRulesGroupPath, 
                IRuleService Service=null)
        {
            
            #region Code
            Console.WriteLine("Writing executed rules...");
            executedRules = Service.GetExecutedRules();
            Console.WriteLine(("Rules: " 
                            + (executedRules.Count + "")));
            rlsList = new ListRulesExecuted();
            i = 0;
            while ((i < executedRules.Count))
            {
                rul = new RulesExecuted();
                rul.Rule = executedRules[i];
                rlsList.Add(rul);
                i = (i + 1);
            }
            // Stored in the context under the key executedRulesGroupPath for the HDF5 write.
            executedRulesGroupPath = "ExecutedRules";
            #endregion
            return true;
        }
        
        /// <summary>
        /// Same wrapping as for the rules, applied to the service's filtered sources, with the
        /// group-path string ExecutedSources. Unlike the rules step, no count is printed.
        /// </summary>
        public static bool Get_filtered_sources(ref int i, 
                ref RulesExecuted rul, 
                ref List<string> sources, 
                ref ListRulesExecuted srcList, 
                ref string executedSourcesGroupPath, 
                IRuleService Service=null)
        {
            
            #region Code
            Console.WriteLine("Writing executed sources...");
            sources = Service.GetFilteredSources();
            srcList = new ListRulesExecuted();
            i = 0;
            while ((i < sources.Count))
            {
                rul = new RulesExecuted();
                rul.Rule = sources[i];
                srcList.Add(rul);
                i = (i + 1);
            }
            executedSourcesGroupPath = "ExecutedSources";
            #endregion
            return true;
        }
        
        /// <summary>
        /// The report is written into the ship's report folder and identified by the vessel ID and
        /// the XPos string passed in.
        /// </summary>
        public static bool Create_coverage_report(ref string XPos, ref Ship theShip, IRuleService Service=null)
        {
            
            #region Code
            Console.WriteLine("Generating coverage report...");
            Service.GenerateExecutedRulesReport(theShip.ReportFolder(), 
                    theShip.CsisShip.VesselID, 
                    XPos);
            Console.WriteLine("Report created.");
            #endregion
            return true;
        }
        
        /// <summary>
        /// HDF5Path names the target file for both writes, and XPos is passed only to the report.
        /// If CheckRuleExecutions is false, the method returns without touching the file or
        /// generating a report.
        /// </summary>
        public static bool RunLinkCompiled(ref string XPos, ref Ship theShip, ref string HDF5Path, IRuleService Service=null)
        {
            
            #region Code
            if ((Service == null))
            {
                Service = TaskDiagramBase.GlobalService;
            }
            List<string> executedRules = default(List<string>);
            ListRulesExecuted rlsList = default(ListRulesExecuted);
            int i = default(int);
            RulesExecuted rul = default(RulesExecuted);
            string executedRulesGroupPath = default(string);
            List<string> sources = default(List<string>);
            ListRulesExecuted srcList = default(ListRulesExecuted);
            string executedSourcesGroupPath = default(string);
            
            // RealWriteCopyObjectsToHDF5
            if (Service.CheckRuleExecutions)
            {
                // Initialize
                GetAllExecutedRules(ref executedRules, 
                        ref rlsList, 
                        ref i, 
                        ref rul, 
                        ref executedRulesGroupPath, 
                        Service);
                // Activity
                if ((executedRules.Count > 0))
                {
                    DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
                    // The string properties of the activity below name these context keys, so the
                    // keys and names must stay identical.
                    context["HDF5Path"] = HDF5Path;
                    context["executedRulesGroupPath"] = executedRulesGroupPath;
                    context["rlsList"] = rlsList;
                    // Activity
                    new WriteRuleObjectsToHDF5() 
                            {
                                // HDF5Group and ItemArrayName hold the context key names, not the
                                // group path or list themselves. ItemType gives the element type
                                // as a full type name string. Execute receives null as its first
                                // argument, so all inputs come from the context.
                                HDF5Group = "executedRulesGroupPath", 
                                Mode = default(HDF5Mode), 
                                HDF5Table = "Rules", 
                                ItemArrayName = "rlsList", 
                                ItemType = "RuleInterfaces.MELVENIX_RV5.RulesExecuted", 
                                ReplaceKeyColumnIndex = -1, 
                                ReplaceRemoveRows = false, 
                                RowCount = -1, 
                                RowIndexFirst = -1}.Execute(null, context);
                }
                // Initialize
                Get_filtered_sources(ref i, 
                        ref rul, 
                        ref sources, 
                        ref srcList, 
                        ref executedSourcesGroupPath, 
                        Service);
                // Activity
                if ((sources.Count > 0))
                {
                    DualRuleTaskExecutionContext context1 = new DualRuleTaskExecutionContext();
                    context1["HDF5Path"] = HDF5Path;
                    context1["executedSourcesGroupPath"] = executedSourcesGroupPath;
                    context1["srcList"] = srcList;
                    // Activity
                    new WriteRuleObjectsToHDF5() 
                            {
                                // Same setup as the rules write, targeting the Sources table and
                                // reading the list through the key srcList.
                                HDF5Group = "executedSourcesGroupPath", 
                                Mode = default(HDF5Mode), 
                                HDF5Table = "Sources", 
                                ItemArrayName = "srcList", 
                                ItemType = "RuleInterfaces.MELVENIX_RV5.RulesExecuted", 
                                ReplaceKeyColumnIndex = -1, 
                                ReplaceRemoveRows = false, 
                                RowCount = -1, 
                                RowIndexFirst = -1}.Execute(null, context1);
                    // CopyOut
                    srcList = ((ListRulesExecuted)(context1["srcList"]));
                }
                // Activity
                Create_coverage_report(ref XPos, 
                        ref theShip, 
                        Service);
            }
            #endregion
            return true;
        }
    }
}
