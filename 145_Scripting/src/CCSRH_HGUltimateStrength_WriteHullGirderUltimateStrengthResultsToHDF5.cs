/*
 * Writes hull girder ultimate strength results and run metadata into an HDF5 file through
 * named-variable task objects. RunLinkCompiled is the entry point and runs in a fixed order. It
 * first writes the intact and damage final-result metadata tables under a fixed table group, then
 * points fatHdf5Group at the caller's base path and writes the incremental main-data rows there.
 * Only when the service's CheckRuleExecutions flag is set does it also write the executed rules
 * and filtered sources as tables and produce a coverage report. The helper methods fill ref
 * variables that the caller then hands to the write tasks by name.
 */
using System;

namespace Scripting {
    public class CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5 : GALDALOR.ShipRules.Common.TaskDiagramBase {
        #region Property for All Ruleobjects
        public static Scripting.AllRuleBases Rules {
            get {
                return (Scripting.AllRuleBases.Instance);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Always overwrites fatHdf5Group with the fixed metadata table group and returns true; the
        /// service argument is not read.
        /// </summary>
        public static bool Set_table_path(ref System.String fatHdf5Group, global::GALDALOR.ShipRules.Common.IRuleService Service = default) {
            fatHdf5Group = "HGUltimateStrength/MetaDataTables";
            return true;
        }
        
        /// <summary>
        /// Always replaces the caller's list with a new one, so it is empty, not null, for ships
        /// where IsCsr_IACS is false. For IACS CSR ships it adds three ColumnVisible attributes,
        /// each built from the string "0", for the GammaMPos, a and Lref columns.
        /// </summary>
        public static bool Custom_attributes_for_FinalResults(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customAggrFinalResultAttributes, global::GALDALOR.ShipRules.Common.IRuleService Service = default) {
            customAggrFinalResultAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            if (theShip.ApplicableRules.IsCsr_IACS) {
                customAggrFinalResultAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("GammaMPos", new global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible((0).ToString())));
                customAggrFinalResultAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("a", new global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible((0).ToString())));
                customAggrFinalResultAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Lref", new global::GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible((0).ToString())));
            }
            return true;
        }

        /// <summary>
        /// Overwrites the metadata table group with the base path, so it must run only after both
        /// metadata writes have read fatHdf5Group.
        /// </summary>
        public static bool Set_HDF5_group(ref System.String fatHdf5Group, ref System.String hdf5BasePath, global::GALDALOR.ShipRules.Common.IRuleService Service = default) {
            fatHdf5Group = hdf5BasePath;
            return true;
        }

        /// <summary>
        /// Wraps each rule name from the service in its own RulesExecuted object, keeping order and
        /// duplicates. For example, three names give rlsList three entries and leave the shared
        /// counter i at 3. The counter and rul are ref parameters, so their final values stay
        /// visible to the caller.
        /// </summary>
        public static bool GetAllExecutedRules(        
            ref global::System.Collections.Generic.List<string> executedRules,
            ref global::RuleInterfaces.CSRH.ListRulesExecuted rlsList,
            ref int i,
            ref global::RuleInterfaces.CSRH.RulesExecuted rul,
            ref string executedRulesGroupPath,
            global::GALDALOR.ShipRules.Common.IRuleService Service = default
            ) {
            Console.WriteLine("Writing executed rules...");                   

            // Service must be non-null here, because its result is dereferenced on the next line
            // through Count.
            executedRules = Service.GetExecutedRules();            
            Console.WriteLine("Rules: " + executedRules.Count);
            rlsList = new RuleInterfaces.CSRH.ListRulesExecuted();
            i = 0;
            while(i < executedRules.Count) {
                rul = new RuleInterfaces.CSRH.RulesExecuted();
                rul.Rule = executedRules[i];
                rlsList.Add(rul);
                i = i + 1;
            }
            executedRulesGroupPath = "ExecutedRules";
         return true;
        }

        /// <summary>
        /// Mirrors GetAllExecutedRules for the filtered sources and reuses the same RulesExecuted
        /// item type. It resets i to 0 itself, so a counter left over from the earlier call does no
        /// harm.
        /// </summary>
        public static bool Get_filtered_sources(            
            ref int i,
            ref global::RuleInterfaces.CSRH.RulesExecuted rul,
            ref global::System.Collections.Generic.List<string> sources,
            ref global::RuleInterfaces.CSRH.ListRulesExecuted srcList,
            ref string executedSourcesGroupPath,
            global::GALDALOR.ShipRules.Common.IRuleService Service = default
            ) {
            Console.WriteLine("Writing executed sources...");                   

            sources = Service.GetFilteredSources();            
            srcList = new RuleInterfaces.CSRH.ListRulesExecuted();
            i = 0;
            while(i < sources.Count) {
                rul = new RuleInterfaces.CSRH.RulesExecuted();
                rul.Rule = sources[i];
                srcList.Add(rul);
                i = i + 1;
            }
            executedSourcesGroupPath = "ExecutedSources";
         return true;
        }
        
        public static bool Create_coverage_report(            
            ref string XPosition,
            ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip,
            global::GALDALOR.ShipRules.Common.IRuleService Service = default
            ) {
            Console.WriteLine("Generating coverage report...");    
            // The report location and naming inputs come from the ship's report folder, its vessel
            // ID and the XPosition string passed through from the caller.
            Service.GenerateExecutedRulesReport(theShip.ReportFolder(),
                                                theShip.CsisShip.VesselID,
                                                XPosition);   
            Console.WriteLine("Report created.");  

         return true;
        }
        
        public static bool RunLinkCompiled(        
            ref string HDF5Path,
            ref global::System.String fatHdf5Group,
            ref global::System.String hdf5BasePath,
            ref global::RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray,
            ref string XPosition,
            ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref double XPositionInmm,
            global::GALDALOR.ShipRules.Common.IRuleService Service = default
            ) {
            // Lets callers omit the service argument; every later call then uses GlobalService.
            if (Service == default){
                Service = GlobalService;}
            // Starts unset and is filled by Custom_attributes_for_FinalResults before the intact
            // metadata write reads it.
            global::GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customAggrFinalResultAttributes = default;
            
            // The metadata writes read fatHdf5Group from the context built below, so the table
            // group must be set first.
            Set_table_path(ref fatHdf5Group, Service);  
            Custom_attributes_for_FinalResults(ref theShip, ref customAggrFinalResultAttributes, Service);
            // The *VariableName properties are keys into the context dictionary passed to Execute.
            // Each key string must match an entry added there, here HDF5Path, fatHdf5Group and
            // customAggrFinalResultAttributes.
            new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData {
                InterfaceTypeName = "FinalResultsIntact",
                H5PathVariableName = "HDF5Path",
                TablePathVariableName = "fatHdf5Group",
                TableNames = "metaDataFinalResultsIntact",
                CustomMetaDataAttributesVariableName = "customAggrFinalResultAttributes",
                Service = Service,
            }.Execute(new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["fatHdf5Group"] = fatHdf5Group,
                ["customAggrFinalResultAttributes"] = customAggrFinalResultAttributes});
            // One task writes two damage tables, given as a single comma-separated TableNames
            // string. No custom attributes variable is named here.
            new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData {
                InterfaceTypeName = "FinalResultsDamage",
                H5PathVariableName = "HDF5Path",
                TablePathVariableName = "fatHdf5Group",
                TableNames = "metaDataFinalResultsCollisionDamage, metaDataFinalResultsGroundingDamage",
                Service = Service,
            }.Execute(new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["fatHdf5Group"] = fatHdf5Group});
            // From here on, fatHdf5Group holds the base path. The change also reaches the caller
            // because the parameter is passed by ref.
            Set_HDF5_group(ref fatHdf5Group, ref hdf5BasePath, Service); 
            // HDF5Group is the name of a context entry, not a path itself; that entry carries the
            // base path set just above. Replace mode uses column 0 as its key, with the value
            // taken from the XPositionInmm entry.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {
                HDF5Group = "fatHdf5Group",
                HDF5Table = "IncrementalMainData",
                ItemArrayName = "IncrementalMethodMainDataArray",
                ItemType = "IncrementalMethodMainData",
                Mode = (GALDALOR.ShipRules.Common.HDF5Mode.Replace),
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
            }.Execute(null, new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext {
                ["HDF5Path"] = HDF5Path,
                ["fatHdf5Group"] = fatHdf5Group,
                ["IncrementalMethodMainDataArray"] = IncrementalMethodMainDataArray,
                ["XPositionInmm"] = XPositionInmm});
            // Rule and source tracking and the coverage report happen only when the service asks
            // for them.
            if(Service.CheckRuleExecutions) {   
              global::System.Collections.Generic.List<string> executedRules = null;
              global::RuleInterfaces.CSRH.ListRulesExecuted rlsList = null;
              // The counter and rul are shared scratch variables for both collection calls below,
              // matching the helpers' ref signatures.
              int i_0 = new int();
              global::RuleInterfaces.CSRH.RulesExecuted rul = null;
              string executedRulesGroupPath = "";
              global::System.Collections.Generic.List<string> sources = null;
              global::RuleInterfaces.CSRH.ListRulesExecuted srcList = null;
              string executedSourcesGroupPath = "";
              GetAllExecutedRules(ref executedRules, ref rlsList, ref i_0, ref rul, ref executedRulesGroupPath, Service);
              // An empty rule list writes no Rules table. Non-empty lists are written in New mode
              // into the ExecutedRules group.
              if(executedRules.Count > 0) {           
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {
                    HDF5Group = "executedRulesGroupPath",
                    HDF5Table = "Rules",
                    ItemArrayName = "rlsList",
                    ItemType = "RulesExecuted",
                    Mode = (GALDALOR.ShipRules.Common.HDF5Mode.New),
                    ReplaceKeyColumnIndex = -1,
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                }.Execute(null, new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext {
                    ["HDF5Path"] = HDF5Path,
                    ["executedRulesGroupPath"] = executedRulesGroupPath,
                    ["rlsList"] = rlsList});          
              }
              Get_filtered_sources(ref i_0, ref rul, ref sources, ref srcList, ref executedSourcesGroupPath, Service);
              // Same guard for sources: with zero filtered sources, no Sources table is written
              // under ExecutedSources.
              if(sources.Count > 0) {           
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {
                    HDF5Group = "executedSourcesGroupPath",
                    HDF5Table = "Sources",
                    ItemArrayName = "srcList",
                    ItemType = "RulesExecuted",
                    Mode = (GALDALOR.ShipRules.Common.HDF5Mode.New),
                    ReplaceKeyColumnIndex = -1,
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                }.Execute(null, new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext {
                    ["HDF5Path"] = HDF5Path,
                    ["executedSourcesGroupPath"] = executedSourcesGroupPath,
                    ["srcList"] = srcList});          
              }
              // Runs even when both lists were empty and no tables were written.
              Create_coverage_report(ref XPosition, ref theShip, Service);                  
            }
         // There is no catch block in this method, so errors from the write tasks propagate as
         // exceptions; true is returned only when every step finished.
         return true;
        }
        #endregion
        #region Tasks
        #endregion
        #region Activities
        #endregion
    }
}
