/*
 * Gathers stiffener check results for one panel from an HDF5 file, summarises them per stiffener
 * and per hull girder position, and writes the position summaries back. RunLinkCompiled is the
 * only caller of the other methods and runs them in a fixed order. It reads five result tables
 * into typed lists, merges the lists into one PrResultsContainer, then loops over every stiffener
 * of the panel and every x position. Each position gets a fresh PositionStiffenerSummary and
 * PrRequirements, filled by three Save steps and a sea impact lookup. Each stiffener gets one
 * ScantlingStiffenerSummary, which is appended to the caller's list. State passes between steps
 * only through ref locals, and every step returns true.
 */
#region Using ...

using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
#endregion

namespace Scripting
{
    public class CHSLC_Aggregation_ScanStiffeners : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        
        /// <summary>
        /// Gives the container and the flag their starting values. Any_results can only raise
        /// anyResults to true and never lowers it, so it depends on this reset running first. The
        /// true return value matches the other steps, and RunLinkCompiled ignores it.
        /// </summary>
        public static bool Initialize_result_container(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsContainer = new PrResultsContainer();
            anyResults = false;
            return true;
        }
        
        /// <summary>
        /// Creates the five empty, typed lists. RunLinkCompiled places each one in a read context
        /// under the same key it later reads back. This means each context starts with a non-null
        /// list of the expected type before the read task runs.
        /// </summary>
        public static bool Initialize_results_lists(ref RuleInterfaces.HSLC.ListStiffenerYieldingResults Z_reqStiffeners, ref RuleInterfaces.HSLC.ListStiffenerYieldingResults A_reqStiffeners, ref RuleInterfaces.HSLC.ListStiffenerBucklingSummary BucklingStiffeners, ref RuleInterfaces.HSLC.ListStiffenerSlendernessResults SlendStiffeners, ref RuleInterfaces.HSLC.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Z_reqStiffeners = new ListStiffenerYieldingResults();
            A_reqStiffeners = new ListStiffenerYieldingResults();
            BucklingStiffeners = new ListStiffenerBucklingSummary();
            SlendStiffeners = new ListStiffenerSlendernessResults();
            stiffenerSeaImpactResultArray = new ListStiffenerSeaImpactResult();
            return true;
        }
        
        /// <summary>
        /// Merges the five lists into the one container, so the Save steps and the sea impact query
        /// can search all result kinds in a single collection. It has to run after all five reads,
        /// or the container would hold only the empty lists from Initialize_results_lists. A null
        /// list here would fail only if a read task left a null entry in its context.
        /// </summary>
        public static bool Add_results_to_containere19eaf88_ed40_4f8d_9914_c507734579d5(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.ListStiffenerYieldingResults Z_reqStiffeners, ref RuleInterfaces.HSLC.ListStiffenerYieldingResults A_reqStiffeners, ref RuleInterfaces.HSLC.ListStiffenerBucklingSummary BucklingStiffeners, ref RuleInterfaces.HSLC.ListStiffenerSlendernessResults SlendStiffeners, ref RuleInterfaces.HSLC.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsContainer.AddResultsRange(Z_reqStiffeners);
            
            resultsContainer.AddResultsRange(A_reqStiffeners);
            
            resultsContainer.AddResultsRange(BucklingStiffeners);
            
            resultsContainer.AddResultsRange(SlendStiffeners);
            
            resultsContainer.AddResultsRange(stiffenerSeaImpactResultArray);
            
            return true;
        }
        
        /// <summary>
        /// Raises the flag when at least one of the five lists has an entry. For example, counts 0,
        /// 0, 3, 0, 0 set it to true. Counts that are all 0 leave it at the false value set by
        /// Initialize_result_container.
        /// </summary>
        public static bool Any_results(ref bool anyResults, ref RuleInterfaces.HSLC.ListStiffenerYieldingResults Z_reqStiffeners, ref RuleInterfaces.HSLC.ListStiffenerYieldingResults A_reqStiffeners, ref RuleInterfaces.HSLC.ListStiffenerBucklingSummary BucklingStiffeners, ref RuleInterfaces.HSLC.ListStiffenerSlendernessResults SlendStiffeners, ref RuleInterfaces.HSLC.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if(Z_reqStiffeners.Count > 0 || A_reqStiffeners.Count > 0 || BucklingStiffeners.Count > 0 || SlendStiffeners.Count > 0 || stiffenerSeaImpactResultArray.Count > 0)
            {
                anyResults = true;
            }
            return true;
        }
        
        /// <summary>
        /// The position summary list is created once per run. It collects rows across all
        /// stiffeners and all positions, and is written to HDF5 in a single step at the end.
        /// </summary>
        public static bool Initialize_position_summary_list3775a7db_6a0d_4ede_9418_e8f736a98104(ref RuleInterfaces.HSLC.ListPositionStiffenerSummary PosStiffenerSum, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffenerSum = new ListPositionStiffenerSummary();
            return true;
        }
        
        /// <summary>
        /// Copies the stiffener's ScriptId into scriptId, which is the key passed to the three Save
        /// steps. A null stiffener throws a NullReferenceException here.
        /// </summary>
        public static bool Get_Id(
    ref string scriptId, 
    ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, 
    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            scriptId = theStiffener.ScriptId;
            
            return true;
        }
        
        /// <summary>
        /// Starts the per-stiffener summary, which covers all positions. Identity, position,
        /// profile type and dimensions are copied from the panel and stiffener. Every relative
        /// ratio and eta field starts as NaN, so a field that no later step writes reads as NaN
        /// rather than 0. isOK starts as "Yes" and can only be changed to "No!" by
        /// Update_scantling_summary. scantStiffenerHasResults is reset so that only positions added
        /// to the summary set it.
        /// </summary>
        public static bool Initialize_scantling_summaryf15261ab_8f13_4cb7_bf82_bfdf2f8b5be8(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref bool scantStiffenerHasResults, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            scantStiffenerHasResults = false;
            ScantStiffener = new ScantlingStiffenerSummary();
            ScantStiffener.PanelScriptID = thePanel.ScriptId;
            ScantStiffener.Panel = thePanel.Name;
            
            ScantStiffener.StiffenerScriptID = theStiffener.ScriptId;
            ScantStiffener.Stiffener = theStiffener.Name;
            ScantStiffener.YPos = theStiffener.Position.Y;
            ScantStiffener.ZPos = theStiffener.Position.Z;
            
            ScantStiffener.Type = theStiffener.Properties.ProfileTypeName;
            ScantStiffener.Dimension = theStiffener.Properties.DimensionsString;
            ScantStiffener.Rel_bf_req = double.NaN;
            ScantStiffener.Rel_tf_req = double.NaN;
            ScantStiffener.Rel_tw_req = double.NaN;
            ScantStiffener.Rel_Z_req = double.NaN;
            ScantStiffener.Rel_lateral_req = double.NaN;
            ScantStiffener.Rel_torsional_req = double.NaN;
            ScantStiffener.Rel_web_req = double.NaN;
            ScantStiffener.Rel_flange_req = double.NaN;
            ScantStiffener.eta_web_rel = double.NaN;
            ScantStiffener.eta_flange_rel = double.NaN;
            ScantStiffener.eta_lateral_rel = double.NaN;
            ScantStiffener.eta_torsional_rel = double.NaN;
            
            ScantStiffener.isOK = "Yes";
            
            return true;
        }
        
        /// <summary>
        /// Starts the per-position state for one stiffener at one x position. XPos comes from the
        /// list, while Y and Z come from the stiffener. A new PrRequirements is created for each
        /// position, so the governing requirement of one position cannot carry over to the next.
        /// frameNo is looked up in the ship's frame table at xPosition. posStiffenerHasResults is
        /// reset so that only the Save steps for this position can set it.
        /// </summary>
        public static bool Initialize_position_summarydc5d04c7_bef1_475a_a4b3_0c1b2387db82(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref bool posStiffenerHasResults, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref string frameNo, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            posStiffenerHasResults = false;
            PosStiffener = new PositionStiffenerSummary();
            PosStiffener.PanelScriptID = thePanel.ScriptId;
            PosStiffener.Panel = thePanel.Name;
            
            PosStiffener.StiffenerScriptID = theStiffener.ScriptId;
            PosStiffener.Stiffener = theStiffener.Name;
            PosStiffener.XPos = xPosition;
            PosStiffener.YPos = theStiffener.Position.Y;
            PosStiffener.ZPos = theStiffener.Position.Z;
            
            PosStiffener.Type = theStiffener.Properties.ProfileTypeName;
            PosStiffener.Dimension = theStiffener.Properties.DimensionsString;
            PosStiffener.isOK = "Yes";
            
            requirements = new PrRequirements();
            
            frameNo = shipHM.FrameTable.GetFrameAtXpos(xPosition);
            
            return true;
        }
        
        /// <summary>
        /// Forwards to the slenderness aggregation step. The parameters are passed in that step's
        /// own order (PosStiffener, ScantStiffener, scriptId, xPosition, requirements, hasResults,
        /// frameNo), not in this wrapper's order. Because everything is passed by ref, any changes
        /// the step makes reach RunLinkCompiled's locals.
        /// </summary>
        public static bool Call_CHSLC_Aggregation_SaveStiffenerSlendernessResults(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref double xPosition, 
    ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, 
    ref string scriptId, 
    ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, 
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, 
    ref string frameNo, 
    ref bool hasResults, 
    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            CHSLC_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(
            		ref resultsContainer, 
            		ref PosStiffener, 
            		ref ScantStiffener, 
            		ref scriptId, 
            		ref xPosition,
            		ref requirements, 
            		ref hasResults, 
            		ref frameNo, 
            		Service:Service);

            return true;
        }
        
        /// <summary>
        /// Forwards to the yielding aggregation step with the same argument set and reordering as
        /// the slenderness wrapper. It shares the same resultsContainer, summaries and requirements
        /// object.
        /// </summary>
        public static bool Call_CHSLC_Aggregation_SaveStiffenerYieldingResults(
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, 
    ref double xPosition, 
    ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, 
    ref string scriptId, 
    ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, 
    ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, 
    ref string frameNo, 
    ref bool hasResults, 
    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            CHSLC_Aggregation_SaveStiffenerYieldingResults.RunLinkCompiled(
                     ref resultsContainer, 
                     ref PosStiffener, 
                     ref ScantStiffener, 
                     ref scriptId, 
                     ref xPosition,
                     ref requirements, 
                     ref hasResults, 
                     ref frameNo, 
                     Service:Service);
            return true;
        }
        
        /// <summary>
        /// Forwards to the buckling aggregation step, in the same form as the other two wrappers.
        /// It is the last of the three calls made before Governing is read from requirements.
        /// </summary>
        public static bool Call_CHSLC_Aggregation_SaveStiffenerBucklingResults(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref double xPosition, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref string frameNo, ref bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            CHSLC_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(
                     ref resultsContainer, 
                     ref PosStiffener, 
                     ref ScantStiffener, 
                     ref scriptId, 
                     ref xPosition,
                     ref requirements, 
                     ref hasResults, 
                     ref frameNo, 
                     Service:Service);
            return true;
        }
        
        /// <summary>
        /// Finds the sea impact row for this stiffener and position. It filters the container on
        /// StiffenerScriptID and then on XPos, and takes the entry with the largest P.
        /// SeaImpactIsOK is reset to "Yes" first and changes to "No!" only when a row is found and
        /// that row's IsOK is "No!". For example, matches with P = 10 (Yes) and P = 25 (No!) give
        /// "No!". No match gives null, and the flag stays "Yes". This step sets neither
        /// posStiffenerHasResults nor PosStiffener.isOK.
        /// </summary>
        public static bool Save_sea_impact_requirement(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffener.SeaImpactIsOK = "Yes";
            seaImpactResult = resultsContainer.Where<RuleInterfaces.HSLC.StiffenerSeaImpactResult>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.HSLC.StiffenerSeaImpactResult>("XPos", xPosition).GetMax<RuleInterfaces.HSLC.StiffenerSeaImpactResult>(i => i.P);
            if(seaImpactResult != null && seaImpactResult.IsOK == "No!")
            {
                PosStiffener.SeaImpactIsOK = "No!";
            }
            return true;
        }
        
        /// <summary>
        /// Records the governing requirement left in requirements by the three Save steps. The
        /// position row is added to the summary list only when one of those steps set
        /// posStiffenerHasResults. Adding a row also marks the whole stiffener as having results.
        /// Positions without results are dropped, even though their sea impact flag was set.
        /// </summary>
        public static bool Save_final_result_and_add_to_position_to_summary(ref RuleInterfaces.HSLC.ListPositionStiffenerSummary PosStiffenerSum, ref bool scantStiffenerHasResults, ref bool posStiffenerHasResults, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffener.Governing_Req = requirements.Governing;
            
            if (posStiffenerHasResults)
            {
                PosStiffenerSum.Add(PosStiffener);
                scantStiffenerHasResults = true;
            }
            return true;
        }
        
        /// <summary>
        /// Carries a failure from the position summary up to the stiffener summary, and never back
        /// to "Yes". For example, positions Yes, No!, Yes leave the stiffener at "No!". The check
        /// runs for every position, including positions that were not added to PosStiffenerSum.
        /// </summary>
        public static bool Update_scantling_summary9aa4cea3_481d_4017_8a46_8ef5a2ba9bf2(ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (PosStiffener.isOK == "No!")
            {
                ScantStiffener.isOK = "No!";
            }
            return true;
        }
        
        /// <summary>
        /// Appends one summary for each stiffener to the caller-owned list, whether or not any
        /// position had results. The list is not cleared, so earlier entries stay.
        /// </summary>
        public static bool Add_scantling_summaryf084c3f8_8915_4d99_8c00_340d4504f822(ref RuleInterfaces.HSLC.ListScantlingStiffenerSummary ScantStiffenerSum, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ScantStiffenerSum.Add(ScantStiffener);
            return true;
        }
    	/// <summary>
    	/// Reads the five result tables, merges them, and builds the stiffener and position
    	/// summaries for every stiffener and x position. It then overwrites the panel's
    	/// StiffenerSummary table with the position rows. Scantling summaries are returned only by
    	/// appending them to ScantStiffenerSum.
    	/// </summary>
    	public static bool RunLinkCompiled(
    ref RuleInterfaces.HSLC.ListScantlingStiffenerSummary ScantStiffenerSum, 
    ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, 
    ref string yieldPath, 
    ref string bucklingPath, 
    ref System.Collections.Generic.List<double> xPositionsList,
    ref string panelSummaryPath, 
    ref string HDF5Path, 
    ref bool isFromV20, 
    ref string weldingStrengthGroupPath, 
    ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
    ref string slendReqPath, 
    GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // Falls back to the global service when none is passed in. Service is reassigned so
            // that every helper and nested step receives the same instance.
            var usedService = Service ?? TaskDiagramBase.GlobalService;
            Service = usedService;
            PrResultsContainer resultsContainer = null;
            bool anyResults = false;
            Initialize_result_container(ref resultsContainer, ref anyResults, Service:Service);
            ListStiffenerYieldingResults Z_reqStiffeners = null;
            ListStiffenerYieldingResults A_reqStiffeners = null;
            ListStiffenerBucklingSummary BucklingStiffeners = null;
            ListStiffenerSlendernessResults SlendStiffeners = null;
            ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray = null;
            Initialize_results_lists(ref Z_reqStiffeners, ref A_reqStiffeners, ref BucklingStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, Service:Service);
            // Each read runs with its own fresh context. The path and the list are stored under
            // keys that match the names given in HDF5Group and ItemArrayName.
            var ReadRuleObjectsFromHDF5_Task_000_j7ig = new DualRuleTaskExecutionContext();
            ReadRuleObjectsFromHDF5_Task_000_j7ig["HDF5Path"] = HDF5Path;
            ReadRuleObjectsFromHDF5_Task_000_j7ig["yieldPath"] = yieldPath;
            ReadRuleObjectsFromHDF5_Task_000_j7ig["Z_reqStiffeners"] = Z_reqStiffeners;
            ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {HDF5Group="yieldPath", HDF5Table="Highest_Z_req_stiffeners", ItemArrayName="Z_reqStiffeners", ItemType="StiffenerYieldingResults", ReplaceKeyColumnIndex=-1, RowCount=-1, RowIndexFirst=-1}).Execute(null, ReadRuleObjectsFromHDF5_Task_000_j7ig);
            // After Execute, the list is read back from the ItemArrayName key and cast. If that
            // entry is not a ListStiffenerYieldingResults, the cast throws.
            Z_reqStiffeners = ((ListStiffenerYieldingResults)(ReadRuleObjectsFromHDF5_Task_000_j7ig["Z_reqStiffeners"]));//Object of type RuleInterfaces.HSLC.ListStiffenerYieldingResults
            // Reads the second yielding table from the same yieldPath group into A_reqStiffeners.
            var ReadRuleObjectsFromHDF5_2_Task_000_j7ig = new DualRuleTaskExecutionContext();
            ReadRuleObjectsFromHDF5_2_Task_000_j7ig["HDF5Path"] = HDF5Path;
            ReadRuleObjectsFromHDF5_2_Task_000_j7ig["yieldPath"] = yieldPath;
            ReadRuleObjectsFromHDF5_2_Task_000_j7ig["A_reqStiffeners"] = A_reqStiffeners;
            ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {HDF5Group="yieldPath", HDF5Table="Highest_A_req_stiffeners", ItemArrayName="A_reqStiffeners", ItemType="StiffenerYieldingResults", ReplaceKeyColumnIndex=-1, RowCount=-1, RowIndexFirst=-1}).Execute(null, ReadRuleObjectsFromHDF5_2_Task_000_j7ig);
            A_reqStiffeners = ((ListStiffenerYieldingResults)(ReadRuleObjectsFromHDF5_2_Task_000_j7ig["A_reqStiffeners"]));//Object of type RuleInterfaces.HSLC.ListStiffenerYieldingResults
            // Reads the buckling table from the bucklingPath group.
            var ReadRuleObjectsFromHDF5_3_Task_000_j7ig = new DualRuleTaskExecutionContext();
            ReadRuleObjectsFromHDF5_3_Task_000_j7ig["HDF5Path"] = HDF5Path;
            ReadRuleObjectsFromHDF5_3_Task_000_j7ig["bucklingPath"] = bucklingPath;
            ReadRuleObjectsFromHDF5_3_Task_000_j7ig["BucklingStiffeners"] = BucklingStiffeners;
            ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {HDF5Group="bucklingPath", HDF5Table="StiffenerBucklingAggregated", ItemArrayName="BucklingStiffeners", ItemType="StiffenerBucklingSummary", ReplaceKeyColumnIndex=-1, RowCount=-1, RowIndexFirst=-1}).Execute(null, ReadRuleObjectsFromHDF5_3_Task_000_j7ig);
            BucklingStiffeners = ((ListStiffenerBucklingSummary)(ReadRuleObjectsFromHDF5_3_Task_000_j7ig["BucklingStiffeners"]));//Object of type RuleInterfaces.HSLC.ListStiffenerBucklingSummary
            // Reads the slenderness table from the slendReqPath group.
            var ReadRuleObjectsFromHDF5_4_Task_000_j7ig = new DualRuleTaskExecutionContext();
            ReadRuleObjectsFromHDF5_4_Task_000_j7ig["HDF5Path"] = HDF5Path;
            ReadRuleObjectsFromHDF5_4_Task_000_j7ig["slendReqPath"] = slendReqPath;
            ReadRuleObjectsFromHDF5_4_Task_000_j7ig["SlendStiffeners"] = SlendStiffeners;
            ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {HDF5Group="slendReqPath", HDF5Table="Stiffeners", ItemArrayName="SlendStiffeners", ItemType="StiffenerSlendernessResults", ReplaceKeyColumnIndex=-1, RowCount=-1, RowIndexFirst=-1}).Execute(null, ReadRuleObjectsFromHDF5_4_Task_000_j7ig);
            SlendStiffeners = ((ListStiffenerSlendernessResults)(ReadRuleObjectsFromHDF5_4_Task_000_j7ig["SlendStiffeners"]));//Object of type RuleInterfaces.HSLC.ListStiffenerSlendernessResults
            // Sea impact rows come from the yieldPath group rather than from a group of their own.
            var ReadRuleObjectsFromHDF5_5_Task_000_j7ig = new DualRuleTaskExecutionContext();
            ReadRuleObjectsFromHDF5_5_Task_000_j7ig["HDF5Path"] = HDF5Path;
            ReadRuleObjectsFromHDF5_5_Task_000_j7ig["yieldPath"] = yieldPath;
            ReadRuleObjectsFromHDF5_5_Task_000_j7ig["stiffenerSeaImpactResultArray"] = stiffenerSeaImpactResultArray;
            ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {HDF5Group="yieldPath", HDF5Table="StiffenersSeaImpact", ItemArrayName="stiffenerSeaImpactResultArray", ItemType="StiffenerSeaImpactResult", ReplaceKeyColumnIndex=-1, RowCount=-1, RowIndexFirst=-1}).Execute(null, ReadRuleObjectsFromHDF5_5_Task_000_j7ig);
            stiffenerSeaImpactResultArray = ((ListStiffenerSeaImpactResult)(ReadRuleObjectsFromHDF5_5_Task_000_j7ig["stiffenerSeaImpactResultArray"]));//Object of type RuleInterfaces.HSLC.ListStiffenerSeaImpactResult
            // Runs only after all five reads, so the container holds the data just read.
            Add_results_to_containere19eaf88_ed40_4f8d_9914_c507734579d5(ref resultsContainer, ref Z_reqStiffeners, ref A_reqStiffeners, ref BucklingStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, Service:Service);
            Any_results(ref anyResults, ref Z_reqStiffeners, ref A_reqStiffeners, ref BucklingStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, Service:Service);
            ListPositionStiffenerSummary PosStiffenerSum = null;
            Initialize_position_summary_list3775a7db_6a0d_4ede_9418_e8f736a98104(ref PosStiffenerSum, Service:Service);
            //iterate over all the stiffeners
            int j, j_upper;
            // The stiffener count is taken once before the loop starts.
            j_upper = thePanel.Stiffeners.Count;
            for(j = 0; j < j_upper; j++)
            {
                GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener = null;
                theStiffener = thePanel.Stiffeners[j];
                // Per-stiffener locals are declared inside the loop, so every stiffener starts
                // with a new summary and a cleared results flag.
                string scriptId = "";
                bool scantStiffenerHasResults = false;
                RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener = null;
                Get_Id(ref scriptId, ref theStiffener, Service:Service);
                Initialize_scantling_summaryf15261ab_8f13_4cb7_bf82_bfdf2f8b5be8(ref thePanel, ref ScantStiffener, ref scantStiffenerHasResults, ref theStiffener, Service:Service);
                //iterate over all the hull girder positions on the panel
                int k, k_upper;
                // If xPositionsList is empty, the inner loop does nothing. The stiffener still
                // gets a scantling summary with isOK "Yes" and all ratio fields NaN.
                k_upper = xPositionsList.Count;
                for(k = 0; k < k_upper; k++)
                {
                    double xPosition = 0;
                    xPosition = xPositionsList[k];
                    bool posStiffenerHasResults = false;
                    RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener = null;
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements = null;
                    string frameNo = "";
                    RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult = null;
                    // Must run before the Save steps, because it creates the PosStiffener and
                    // requirements objects that they fill.
                    Initialize_position_summarydc5d04c7_bef1_475a_a4b3_0c1b2387db82(ref thePanel, ref shipHM, ref xPosition, ref theStiffener, ref posStiffenerHasResults, ref PosStiffener, ref requirements, ref frameNo, Service:Service);
                    {
                        // The flag is copied into a block-local variable, passed by ref and then
                        // copied back. The next Save step therefore sees the flag as the previous
                        // one left it, so the flag is true if any of the three steps set it.
                        bool Save_results_valueAsBoolean = false;
                        Save_results_valueAsBoolean = posStiffenerHasResults;
                        Call_CHSLC_Aggregation_SaveStiffenerSlendernessResults(ref resultsContainer, ref xPosition, ref ScantStiffener, ref scriptId, ref PosStiffener, ref requirements, ref frameNo, ref Save_results_valueAsBoolean, Service:Service);
                        posStiffenerHasResults = Save_results_valueAsBoolean;
                    }
                    {
                        // The yielding step runs second and works on the same PosStiffener,
                        // ScantStiffener and requirements that the slenderness step just used.
                        bool Save_results_2_valueAsBoolean = false;
                        Save_results_2_valueAsBoolean = posStiffenerHasResults;
                        Call_CHSLC_Aggregation_SaveStiffenerYieldingResults(ref resultsContainer, ref xPosition, ref ScantStiffener, ref scriptId, ref PosStiffener, ref requirements, ref frameNo, ref Save_results_2_valueAsBoolean, Service:Service);
                        posStiffenerHasResults = Save_results_2_valueAsBoolean;
                    }
                    {
                        // The buckling step runs third. Governing is read from requirements only
                        // after this call.
                        bool Save_results_3_valueAsBoolean = false;
                        Save_results_3_valueAsBoolean = posStiffenerHasResults;
                        Call_CHSLC_Aggregation_SaveStiffenerBucklingResults(ref resultsContainer, ref xPosition, ref ScantStiffener, ref scriptId, ref PosStiffener, ref requirements, ref frameNo, ref Save_results_3_valueAsBoolean, Service:Service);
                        posStiffenerHasResults = Save_results_3_valueAsBoolean;
                    }
                    // Runs after the Save steps and queries the container that was filled before
                    // the loop.
                    Save_sea_impact_requirement(ref resultsContainer, ref xPosition, ref theStiffener, ref PosStiffener, ref seaImpactResult, Service:Service);
                    // Must follow all three Save steps, because it reads requirements.Governing
                    // and posStiffenerHasResults as they left them.
                    Save_final_result_and_add_to_position_to_summary(ref PosStiffenerSum, ref scantStiffenerHasResults, ref posStiffenerHasResults, ref PosStiffener, ref requirements, Service:Service);
                    // Runs after every position, so one failing position is enough to mark the
                    // whole stiffener "No!".
                    Update_scantling_summary9aa4cea3_481d_4017_8a46_8ef5a2ba9bf2(ref ScantStiffener, ref PosStiffener, Service:Service);
                }
                // Runs once per stiffener, after all of its positions have been processed.
                Add_scantling_summaryf084c3f8_8915_4d99_8c00_340d4504f822(ref ScantStiffenerSum, ref ScantStiffener, Service:Service);
            }
            // Writes all collected position rows to the StiffenerSummary table of the
            // panelSummaryPath group using HDF5Mode.Overwrite. The write runs even when
            // PosStiffenerSum is empty.
            var WriteRuleObjectsToHDF5_Task_000_j7ig = new DualRuleTaskExecutionContext();
            WriteRuleObjectsToHDF5_Task_000_j7ig["HDF5Path"] = HDF5Path;
            WriteRuleObjectsToHDF5_Task_000_j7ig["panelSummaryPath"] = panelSummaryPath;
            WriteRuleObjectsToHDF5_Task_000_j7ig["PosStiffenerSum"] = PosStiffenerSum;
            ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {HDF5Group="panelSummaryPath", HDF5Table="StiffenerSummary", ItemArrayName="PosStiffenerSum", ItemType="PositionStiffenerSummary", Mode=GALDALOR.ShipRules.Common.HDF5Mode.Overwrite, ReplaceKeyColumnIndex=-1, ReplaceRemoveRows=false, RowCount=-1, RowIndexFirst=-1}).Execute(null, WriteRuleObjectsToHDF5_Task_000_j7ig);
            // Always returns true. Any failure in a read, a Save step or the write appears as an
            // exception instead.
            return true;
        }
    }
}
