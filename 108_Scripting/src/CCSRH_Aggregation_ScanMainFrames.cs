/*
 * Aggregates prescriptive rule results for the intermediate transverse frames of one panel into
 * summaries per position and per frame. RunLinkCompiled reads nine result tables from HDF5 into
 * lists and pools them in one PrResultsContainer. Only when some list has rows does it visit each
 * IntermediateFrameTransverse stiffener at each entry of xPositionsList, filling a
 * PositionMainFrameSummary from three sub-diagrams and from the pooled yielding, bracket, ice
 * class and polar class rows. Worst values over all positions go into one
 * ScantlingMainFrameSummary per frame, and the position list is written back to HDF5. The steps
 * share state only through ref arguments, so their call order decides what each one sees.
 */
using GALDALOR.Nauticus.Hull.Calc.Api.SummaryLog.ScopingPs;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.RuleBase;
using GALDALOR.Nauticus.Hull.Base;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Units;
using GALDALOR.Plan.Base;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleLibrary;
using GALDALOR.ShipRules.RuleLibrary.Units;
using RuleInterfaces.CSRH;
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.Core;
using Allegro.Serialization;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleLibrary.Units;
using RuleInterfaces.CSRH;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.RuleBase;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Units;
using GALDALOR.Plan.Base;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleLibrary;
using GALDALOR.ShipRules.RuleLibrary.Units;
using RuleInterfaces.CSRH;
using System;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.RuleBase;
using GALDALOR.Nauticus.Hull.Base;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Units;
using GALDALOR.Plan.Base;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleLibrary;
using GALDALOR.ShipRules.RuleLibrary.Units;
using RuleInterfaces.CSRH;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.RuleBase;
using GALDALOR.Nauticus.Hull.Base;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Units;
using GALDALOR.Plan.Base;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleLibrary;
using GALDALOR.ShipRules.RuleLibrary.Units;
using RuleInterfaces.CSRH;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using Allegro.Core;
using Allegro.Core.Collections;
using Allegro.Core.Extensions;
using Allegro.Core.Extensions.Commands;
using Allegro.Core.Statements;
using Allegro.Expressions;
using Allegro.Expressions.Extensions;
using Allegro.Serialization;
using Allegro.TaskExecution;
using GALDALOR.BRIX.RuleBase;
using GALDALOR.BRIX.RuleBase.DataObjects;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.DataFrame;
using GALDALOR.Nauticus.Hull.Base;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Shared.Numerics;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleLibrary;
using GALDALOR.ShipRules.RuleLibrary.ConnectionsHelper;
using RuleInterfaces.CSRH;

namespace Scripting
{
    /// <summary>
    /// Task diagram to aggregate results for scantling of main frame
    /// </summary>
    public class CCSRH_Aggregation_ScanMainFrames : TaskDiagramBase
    {
        /// <summary>
        /// Helper method to access the global AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules  // read-only
        {
             get
             {
                 return AllRuleBases.Instance;
             }
        }
        
        /// <summary>
        /// Implements: Set results, results container.(73bf7ba8-2d6b-427a-bf91-25875f4c0fff)
        /// </summary>
        public static bool Initialize_resulst_container7457c8f4_3c59_48ac_83ea_1a65ac1567ad(ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Every run starts with an empty container and anyResults false. Add_results_to_container raises
// the flag later, and while it stays false RunLinkCompiled visits no frame and writes nothing.
resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
anyResults = false;
    return true;
}

        /// <summary>
        /// Implements: Set results, results lists (f27dcfac-a1aa-450d-9f7f-4b300fc59b28)
/// </summary>
/// <remarks>Set results list</remarks>
        public static bool Initialize_results_listsb2aae58f_a5a0_4d17_8e59_18a0f95035a5(ref  RuleInterfaces.CSRH.ListMainFrameYieldingResults Z_reqMainFrames, ref  RuleInterfaces.CSRH.ListMainFrameYieldingResults tw_reqMainFrames, ref  RuleInterfaces.CSRH.ListMainFrameYieldingResults Ash_reqMainFrames, ref  RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults mainFrameBrackets, ref  RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners, ref  RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners, ref  RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners, ref  RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray, ref  RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Each list is created empty before its HDF5 read and put into that read's task context under its
// own name. After the read, RunLinkCompiled uses whatever object the context holds under that
// name.
Z_reqMainFrames = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
tw_reqMainFrames = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
Ash_reqMainFrames = new RuleInterfaces.CSRH.ListMainFrameYieldingResults();
mainFrameBrackets = new RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults();
BucklingStiffeners = new RuleInterfaces.CSRH.ListStiffenerBucklingSummary();
MinThickStiffeners = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
SlendStiffeners = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();
iceClassFrameRequirementArray = new RuleInterfaces.CSRH.ListIceClassFrameResult();
polarClassFrameRequirementArray = new RuleInterfaces.CSRH.ListPolarClassFrameResult();
    return true;
}

        /// <summary>
        /// Implements: Aggregation: Task 4: Group MergeResultsFromLists, add results to container (b31539dd-51e0-425b-8987-457f34937956)
/// </summary>
        public static bool Add_results_to_container05c44114_0d09_4017_8a1a_84843b6237f9(ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref  bool anyResults, ref  RuleInterfaces.CSRH.ListMainFrameYieldingResults Z_reqMainFrames, ref  RuleInterfaces.CSRH.ListMainFrameYieldingResults tw_reqMainFrames, ref  RuleInterfaces.CSRH.ListMainFrameYieldingResults Ash_reqMainFrames, ref  RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults mainFrameBrackets, ref  RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners, ref  RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners, ref  RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners, ref  RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray, ref  RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Pooling the nine lists in one container lets Save_yielding_results and Save_ice_class_results
  // query rows by StiffenerScriptID and XPos. The container is also handed to the three save
  // sub-diagrams.
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.MainFrameYieldingResults>(Z_reqMainFrames);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.MainFrameYieldingResults>(tw_reqMainFrames);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.MainFrameYieldingResults>(Ash_reqMainFrames);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.MainFrameBracketYieldingResults>(mainFrameBrackets);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerBucklingSummary>(BucklingStiffeners);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerMinThicknessResults>(MinThickStiffeners);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerSlendernessResults>(SlendStiffeners);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.IceClassFrameResult>(iceClassFrameRequirementArray);
  resultsContainer.AddResultsRange<RuleInterfaces.CSRH.PolarClassFrameResult>(polarClassFrameRequirementArray);
  // True as soon as any one list has a row. Example: if every list is empty except three ice class
  // rows, anyResults is true and every intermediate frame is still visited, with only the ice
  // class step finding data.
  anyResults = Z_reqMainFrames.Count > 0 || tw_reqMainFrames.Count > 0 || Ash_reqMainFrames.Count > 0 || mainFrameBrackets.Count > 0 || BucklingStiffeners.Count > 0 || MinThickStiffeners.Count > 0 || SlendStiffeners.Count > 0 || iceClassFrameRequirementArray.Count > 0 || polarClassFrameRequirementArray.Count > 0;
    return true;
}

        /// <summary>
        /// Implements: 00240 Initialize position summary collection (839ad0cd-4287-4e57-9cc3-aff916e6b768)
/// </summary>
        public static bool Initialize_position_summary_collection(ref  RuleInterfaces.CSRH.ListPositionMainFrameSummary PosMainFrameSum, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Created outside the anyResults check, but filled and written only when anyResults is true.
PosMainFrameSum = new RuleInterfaces.CSRH.ListPositionMainFrameSummary();
    return true;
}

        /// <summary>
        /// Implements: Get current stiffener Id [Scantlings] (92ffe08c-4652-44cf-ba1f-fc438a6f5737)
        /// </summary>
        /// <remarks>Find Id for current main frame</remarks>
        public static bool Get_Id92ffe08c_4652_44cf_ba1f_fc438a6f5737(ref  string scriptId, ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// The id is forwarded to each of the three save sub-diagrams. The yielding, bracket and ice class
// lookups read theStiffener.ScriptId directly instead.
scriptId = theStiffener.ScriptId;
    return true;
}

        /// <summary>
        /// Implements: Initialize scantling summary (79d6baae-57f0-4694-bb56-3ab859156788)
/// </summary>
        public static bool Initialize_scantling_summary79d6baae_57f0_4694_bb56_3ab859156788(ref  GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref  RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener, ref  RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame, ref  bool scantMainFrameHasResults, ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Resets the frame flag. It becomes true only when
  // Save_final_result_and_add_to_position_to_summary sees a position that reported results.
  scantMainFrameHasResults = false;
  // One scantling summary per frame collects the worst values over all x positions. Identification
  // and profile data are copied here once, from the frame's own position and properties.
  ScantMainFrame = new RuleInterfaces.CSRH.ScantlingMainFrameSummary();
  ScantMainFrame.PanelScriptID = thePanel.ScriptId;
  ScantMainFrame.Panel = thePanel.Name;
  ScantMainFrame.StiffenerScriptID = theStiffener.ScriptId;
  ScantMainFrame.Stiffener = theStiffener.Name;
  ScantMainFrame.YPos = theStiffener.Position.Y;
  ScantMainFrame.ZPos = theStiffener.Position.Z;
  ScantMainFrame.Type = theStiffener.Properties.ProfileTypeName;
  ScantMainFrame.Dimension = theStiffener.Properties.DimensionsString;
  // NaN means no position has been seen yet. The later worst-case updates test double.IsNaN first,
  // so the first value offered is taken and after that only worse values replace it.
  ScantMainFrame.Rel_bf_req = double.NaN;
  ScantMainFrame.Rel_tf_req = double.NaN;
  ScantMainFrame.Rel_tw_min_req = double.NaN;
  ScantMainFrame.Rel_tw_max_req = double.NaN;
  ScantMainFrame.Rel_Eta = double.NaN;
  ScantMainFrame.Rel_I_buc_req = double.NaN;
  ScantMainFrame.Rel_I_slend_req = double.NaN;
  ScantMainFrame.Rel_Z_loc_req = double.NaN;
  ScantMainFrame.Rel_Ash_req = double.NaN;
  // The frame starts as passing. Update_scantling_summary only ever changes it to No!, so one
  // failing position marks the whole frame.
  ScantMainFrame.isOK = "Yes";
  // The stiffener summary gets the same NaN start values. It is passed by ref to the three
  // sub-diagrams at every position, and Save_stiffener_summary copies its fields into
  // ScantMainFrame after the last position.
  ScantStiffener = new RuleInterfaces.CSRH.ScantlingStiffenerSummary();
  ScantStiffener.Rel_bf_req = double.NaN;
  ScantStiffener.Rel_tf_req = double.NaN;
  ScantStiffener.Rel_tw_req = double.NaN;
  ScantStiffener.Rel_Eta = double.NaN;
  ScantStiffener.Rel_I_buc_req = double.NaN;
  ScantStiffener.Rel_I_slend_req = double.NaN;
  ScantStiffener.Rel_Z_req = double.NaN;
    return true;
}

        /// <summary>
        /// Implements: 00245 Initialize position summary (c579c429-5d12-46eb-bd4f-386bc2f35eda)
/// </summary>
        public static bool Initialize_position_summaryc579c429_5d12_46eb_bd4f_386bc2f35eda(ref  GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref  bool isOK, ref  RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame, ref  bool posMainFrameHasResults, ref  double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Called once per x position, so every position starts with a fresh summary, a false results
  // flag and isOK true. The steps in this class only ever set isOK to false after this.
  posMainFrameHasResults = false;
  PosMainFrame = new RuleInterfaces.CSRH.PositionMainFrameSummary();
  PosMainFrame.PanelScriptID = thePanel.ScriptId;
  PosMainFrame.Panel = thePanel.Name;
  PosMainFrame.StiffenerScriptID = theStiffener.ScriptId;
  PosMainFrame.Stiffener = theStiffener.Name;
  PosMainFrame.XPos = xPosition;
  PosMainFrame.YPos = theStiffener.Position.Y;
  PosMainFrame.ZPos = theStiffener.Position.Z;
  PosMainFrame.Type = theStiffener.Properties.ProfileTypeName;
  PosMainFrame.Dimension = theStiffener.Properties.DimensionsString;
  // This overrides the false given at the declaration in RunLinkCompiled. A position therefore
  // passes unless a later step clears the flag.
  isOK = true;
  // A fresh PositionStiffenerSummary per position receives the sub-diagram outputs; only XPos is
  // set beforehand.
  PosStiffener = new RuleInterfaces.CSRH.PositionStiffenerSummary();
  PosStiffener.XPos = xPosition;
    return true;
}

        /// <summary>
        /// Implements: 00250 Save _slenderness result, save results (b7776e91-013a-458f-88f9-3c3f63dca90f)
        /// </summary>
        /// <remarks>Save stiffener slenderness results</remarks>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerSlendernessResultsb7776e91_013a_458f_88f9_3c3f63dca90f(ref  GALDALOR.Nauticus.Hull.Model.Ship theShip, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref  bool isOK, ref  double xPosition, ref  RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener, ref  string scriptId, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref  bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   // Forwards the same ref variables, so whatever the sub-diagram writes into PosStiffener,
   // ScantStiffener, isOK and hasResults is seen by the caller. The arguments are reordered to
   // match the sub-diagram's parameter order.
   CCSRH_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
    return true;
}

        /// <summary>
        /// Implements: 00255 Save slenderness result (a548f5b2-537d-4267-9857-fe0c9c633220)
/// </summary>
        public static bool Save_slenderness_resulta548f5b2_537d_4267_9857_fe0c9c633220(ref  RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Reads the slenderness fields of PosStiffener, so it must run right after the slenderness
// sub-diagram has filled them. tw_act_gr set here is overwritten by the minimum thickness step and
// possibly by the yielding step.
PosMainFrame.tw_act_gr = PosStiffener.tw_gr;
PosMainFrame.tw_slend_gr = PosStiffener.tw_slend_req;
PosMainFrame.Rel_tw_slend_req = PosStiffener.Rel_tw_slend_req;
PosMainFrame.tf_act_gr = PosStiffener.tf_gr;
PosMainFrame.tf_slend_gr = PosStiffener.tf_slend_req;
PosMainFrame.Rel_tf_slend_req = PosStiffener.Rel_tf_slend_req;
PosMainFrame.bf_act_gr = PosStiffener.bf_gr;
PosMainFrame.bf_slend_gr = PosStiffener.bf_slend_req;
PosMainFrame.Rel_bf_slend_req = PosStiffener.Rel_bf_slend_req;
PosMainFrame.I_act_slend = PosStiffener.I_act_slend;
PosMainFrame.I_slend_req = PosStiffener.I_slend_req;
PosMainFrame.Rel_I_slend_req = PosStiffener.Rel_I_slend_req;
    return true;
}

        /// <summary>
        /// Implements: 00260 Save buckling results, save results (7c73e0e6-6b4c-4c12-95e2-5d336bf9ccb6)
        /// </summary>
        /// <remarks>Save stiffener buckling results</remarks>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerBucklingResults7c73e0e6_6b4c_4c12_95e2_5d336bf9ccb6(ref  GALDALOR.Nauticus.Hull.Model.Ship theShip, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref  bool isOK, ref  double xPosition, ref  RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener, ref  string scriptId, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref  bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   // Same forwarding as the slenderness call. PosStiffener now gains the buckling fields that
   // Save_buckling_result reads.
   CCSRH_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
    return true;
}

        /// <summary>
        /// Implements: 002605 Save buckling result (bbbb5508-dbf4-4baa-9234-02c636b6a808)
/// </summary>
        public static bool Save_buckling_resultbbbb5508_dbf4_4baa_9234_02c636b6a808(ref  RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Copies the buckling inertia and utilization values. Eta_act against Eta_all is checked later as
// a maximum requirement when the position is finalized.
PosMainFrame.I_act_buc = PosStiffener.I_act_buc;
PosMainFrame.I_buc_req = PosStiffener.I_buc_req;
PosMainFrame.Rel_I_buc_req = PosStiffener.Rel_I_buc_req;
PosMainFrame.Eta_act = PosStiffener.Eta_act;
PosMainFrame.Eta_all = PosStiffener.Eta_all;
PosMainFrame.Rel_Eta = PosStiffener.Rel_Eta;
    return true;
}

        /// <summary>
        /// Implements: 00270 Save min thickness result, save results (23cdad2a-f9ba-414f-822d-318b26e8bb7c)
        /// </summary>
        /// <remarks>Save stiffener min thickness result</remarks>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults23cdad2a_f9ba_414f_822d_318b26e8bb7c(ref  GALDALOR.Nauticus.Hull.Model.Ship theShip, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref  bool isOK, ref  double xPosition, ref  RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener, ref  string scriptId, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref  bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
   // Fills the minimum and maximum thickness fields of PosStiffener. Save_minimum_thickness_result
   // and the final requirement list read these fields.
   CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref isOK, ref scriptId, ref xPosition, ref hasResults, ref theShip, Service);
    return true;
}

        /// <summary>
        /// Implements: CCSRH_Aggregation_ScanMainFrames.FindMinimumThicknessResults.InitializeGoverningRequirement (da1419dc-9ebf-4a7d-ae50-be797b91c53a)
        /// </summary>
        public static bool Initialize_governing_requirement(ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// A new requirements collection per position. It must exist before the yielding and ice class
// steps add bracket, ice and polar entries, and before the final step reads its governing entry.
requirements = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements();
    return true;
}

        /// <summary>
        /// Implements: 002615 Save minimum thickness result (5f66f206-98ee-4e09-a07f-39013ae2a36e)
/// </summary>
        public static bool Save_minimum_thickness_result5f66f206_98ee_4e09_a07f_39013ae2a36e(ref  GALDALOR.Nauticus.Hull.Model.Ship theShip, ref  RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame, ref  double xPosition, ref  RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Position values are copied unconditionally. Only the maximum web thickness check also updates
  // the frame-wide scantling summary.
  PosMainFrame.tw_act_gr = PosStiffener.tw_gr;
  PosMainFrame.tw_min_gr = PosStiffener.tw_min_req;
  PosMainFrame.Rel_tw_min_req = PosStiffener.Rel_tw_min_req;
  PosMainFrame.tw_act_gr = PosStiffener.tw_gr;
  PosMainFrame.tw_max_gr = PosStiffener.tw_max_req;
  PosMainFrame.Rel_tw_max_req = PosStiffener.Rel_tw_max_req;
  // Keeps the largest Rel_tw_max_req over all positions, together with the frame at that x.
  // Example: positions giving 0.5, then 1.2, then 0.8 leave 1.2 and the frame of the second
  // position. Once a number is stored, a NaN from PosStiffener fails the < test and replaces
  // nothing.
  if (double.IsNaN(ScantMainFrame.Rel_tw_max_req) || ScantMainFrame.Rel_tw_max_req < PosStiffener.Rel_tw_max_req)
  {
    ScantMainFrame.tw_act_gr = PosStiffener.tw_gr;
    ScantMainFrame.tw_max_gr = PosStiffener.tw_max_req;
    ScantMainFrame.Rel_tw_max_req = PosStiffener.Rel_tw_max_req;
    // GetFrameAtXpos maps the current x position to a frame of the ship's frame table. The summary
    // therefore names the frame where the kept value arose.
    ScantMainFrame.Frame_tw_max_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
  }

  // Flange minimum thickness is recorded only per position. The scantling summary gets its flange
  // values from ScantStiffener in Save_stiffener_summary.
  PosMainFrame.tf_act_gr = PosStiffener.tf_gr;
  PosMainFrame.tf_min_gr = PosStiffener.tf_min_req;
  PosMainFrame.Rel_tf_min_req = PosStiffener.Rel_tf_min_req;
    return true;
}

        /// <summary>
        /// Implements: 00280 Save yielding result, save results (a358f704-3bde-44a1-97e7-b3d7bb26a7f0)
        /// </summary>
        /// <remarks>Save main frame yielding results.</remarks>
        public static bool Save_yielding_resultsa358f704_3bde_44a1_97e7_b3d7bb26a7f0(ref  GALDALOR.Nauticus.Hull.Model.Ship theShip, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref  bool isOK, ref  RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame, ref  double xPosition, ref  RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame, ref  GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref  List<RuleInterfaces.CSRH.MainFrameYieldingResults> yieldingResultsList, ref  int yieldingResultNo, ref  RuleInterfaces.CSRH.MainFrameYieldingResults yieldingResult, ref  List<RuleInterfaces.CSRH.MainFrameBracketYieldingResults> bracketResultsList, ref  int bracketResultNo, ref  RuleInterfaces.CSRH.MainFrameBracketYieldingResults bracketResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // These four are set to NaN so that a position with no matching yielding row reports NaN ratios.
  // The web thickness test below then takes the first qualifying row.
  PosMainFrame.Rel_Z_loc_req = double.NaN;
  PosMainFrame.tw_loc_gr = double.NaN;
  PosMainFrame.Rel_tw_loc_req = double.NaN;
  PosMainFrame.Rel_Ash_req = double.NaN;
  // Selects the pooled yielding rows for this frame and this x position. Rows from all three
  // yielding tables (Z, tw and Ash) share one item type, so they are scanned together.
  yieldingResultsList = resultsContainer.Where<RuleInterfaces.CSRH.MainFrameYieldingResults>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.MainFrameYieldingResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.MainFrameYieldingResults>();
  for (yieldingResultNo = 0; yieldingResultNo < yieldingResultsList.Count; yieldingResultNo++)
  {
    yieldingResult = yieldingResultsList[yieldingResultNo];
    // Keeps the row with the largest net section modulus requirement; a stored requirement of 0
    // counts as none yet. Example: rows with Z_min_net 400 and then 520, each with Z_act_net 480,
    // leave the second row, giving 480 / 520 * 100 ≈ 92.3. That is below 100, so the position
    // fails.
    if (PosMainFrame.Z_loc_req == 0 || yieldingResult.Z_min_net > PosMainFrame.Z_loc_req)
    {
      PosMainFrame.Z_net = yieldingResult.Z_act_net;
      PosMainFrame.tc_w = yieldingResult.t_c_w;
      PosMainFrame.tc_f = yieldingResult.t_c_f;
      PosMainFrame.Z_loc_req = yieldingResult.Z_min_net;
      // Actual over required in percent, where 100 or more passes. With a zero requirement, double
      // division gives infinity or NaN, and neither fails the < 100 test.
      PosMainFrame.Rel_Z_loc_req = PosMainFrame.Z_net / PosMainFrame.Z_loc_req * 100;
      if (PosMainFrame.Rel_Z_loc_req < 100)
      {
        isOK = false;
      }

      // The frame keeps the lowest percentage over all positions, which is the tightest margin,
      // together with its frame number.
      if (double.IsNaN(ScantMainFrame.Rel_Z_loc_req) || ScantMainFrame.Rel_Z_loc_req > PosMainFrame.Rel_Z_loc_req)
      {
        ScantMainFrame.Z_net = PosMainFrame.Z_net;
        ScantMainFrame.Z_loc_req = PosMainFrame.Z_loc_req;
        ScantMainFrame.Rel_Z_loc_req = PosMainFrame.Rel_Z_loc_req;
        ScantMainFrame.Frame_Z_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
      }
    }

    // Only rows with a positive net minimum web thickness take part. Other rows leave tw_loc_gr
    // untouched.
    if (yieldingResult.t_w_min_net > 0)
    {
      // Keeps the largest gross local web thickness requirement among the qualifying rows.
      if (double.IsNaN(PosMainFrame.tw_loc_gr) || yieldingResult.tw_loc_gr > PosMainFrame.tw_loc_gr)
      {
        PosMainFrame.tw_act_gr = yieldingResult.tw_act_gr;
        PosMainFrame.tw_loc_gr = yieldingResult.tw_loc_gr;
        // Unlike the Z and Ash ratios, this is a thickness difference and not a percentage.
        // Example: required 12.5 and actual 11.0 give 1.5, which is above 0 and fails the
        // position. A negative value means spare thickness.
        PosMainFrame.Rel_tw_loc_req = PosMainFrame.tw_loc_gr - PosMainFrame.tw_act_gr;
        if (PosMainFrame.Rel_tw_loc_req > 0)
        {
          isOK = false;
        }

        // The frame keeps the largest difference over all positions in Rel_tw_min_req.
        // Save_stiffener_summary later compares the same field with ScantStiffener.Rel_tw_req.
        if (double.IsNaN(ScantMainFrame.Rel_tw_min_req) || ScantMainFrame.Rel_tw_min_req < PosMainFrame.Rel_tw_loc_req)
        {
          ScantMainFrame.tw_act_gr = PosMainFrame.tw_act_gr;
          ScantMainFrame.tw_min_gr = PosMainFrame.tw_loc_gr;
          ScantMainFrame.Rel_tw_min_req = PosMainFrame.Rel_tw_loc_req;
          ScantMainFrame.Frame_tw_min_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
        }
      }
    }

    // Same rule as for Z: the largest A_sh_min_net wins, a stored 0 counts as none yet, and the
    // ratio below is actual over required in percent.
    if (PosMainFrame.Ash_loc_req == 0 || yieldingResult.A_sh_min_net > PosMainFrame.Ash_loc_req)
    {
      PosMainFrame.Ash_net = yieldingResult.A_sh_act_net;
      PosMainFrame.Ash_loc_req = yieldingResult.A_sh_min_net;
      PosMainFrame.Rel_Ash_req = PosMainFrame.Ash_net / PosMainFrame.Ash_loc_req * 100;
      if (PosMainFrame.Rel_Ash_req < 100)
      {
        isOK = false;
      }

      // The frame keeps the lowest shear area percentage over all positions.
      if (double.IsNaN(ScantMainFrame.Rel_Ash_req) || ScantMainFrame.Rel_Ash_req > PosMainFrame.Rel_Ash_req)
      {
        ScantMainFrame.Ash_net = PosMainFrame.Ash_net;
        ScantMainFrame.Ash_loc_req = PosMainFrame.Ash_loc_req;
        ScantMainFrame.Rel_Ash_req = PosMainFrame.Rel_Ash_req;
        ScantMainFrame.Frame_Ash_req = theShip.FrameTable.GetFrameAtXpos(xPosition);
      }
    }

    // Only a positive requirement above the stored one is taken, and actual below required fails
    // the position. Inertia gets no ratio and no scantling summary field.
    if (yieldingResult.I_min_net > 0 && yieldingResult.I_min_net > PosMainFrame.I_loc_req)
    {
      PosMainFrame.I_act_loc = yieldingResult.I_act_net;
      PosMainFrame.I_loc_req = yieldingResult.I_min_net;
      if (PosMainFrame.I_act_loc < PosMainFrame.I_loc_req)
      {
        isOK = false;
      }
    }
  }

  // Brackets start as passing for this position. Any bracket row marked No! below sets both status
  // strings to No!, and nothing in this loop sets them back.
  PosMainFrame.BracketsAreOK = "Yes";
  // Bracket rows are filtered by the same frame id and x position as the yielding rows.
  bracketResultsList = resultsContainer.Where<RuleInterfaces.CSRH.MainFrameBracketYieldingResults>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.MainFrameBracketYieldingResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.MainFrameBracketYieldingResults>();
  for (bracketResultNo = 0; bracketResultNo < bracketResultsList.Count; bracketResultNo++)
  {
    bracketResult = bracketResultsList[bracketResultNo];
    // This is an exact string match, so only No! with the exclamation mark fails. The
    // PosMainFrame.isOK set here is rebuilt from isOK by the final step, which gives the same No!.
    if (bracketResult.isOK == "No!")
    {
      isOK = false;
      PosMainFrame.isOK = "No!";
      PosMainFrame.BracketsAreOK = "No!";
    }

    // Every bracket row adds its four checks, whether it passes or not, so the governing
    // requirement can come from a bracket.
    requirements.AddMinimumRequirement("Yielding brackets - lower bracket web thickness", bracketResult.t_LB_act_gr, bracketResult.t_LB_min_gr);
    requirements.AddMinimumRequirement("Yielding brackets - lower bracket section modulus", bracketResult.Z_LB_act_net, bracketResult.Z_LB_min_net);
    requirements.AddMinimumRequirement("Yielding brackets - upper bracket web thickness", bracketResult.t_UB_act_gr, bracketResult.t_UB_min_gr);
    requirements.AddMinimumRequirement("Yielding brackets - upper bracket section modulus", bracketResult.Z_UB_act_net, bracketResult.Z_UB_min_net);
  }

    return true;
}

        /// <summary>
        /// Implements: 00285 Save polar and ice class results (723ffc6e-b7c4-4c01-a8bc-2b25719065c5)
/// </summary>
        public static bool Save_ice_class_results723ffc6e_b7c4_4c01_a8bc_2b25719065c5(ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref  bool isOK, ref  double xPosition, ref  GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref  RuleInterfaces.CSRH.IceClassFrameResult iceClassResult, ref  RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Of all ice class rows for this frame and x position, only the one with the highest Pressure is
  // used. The null check covers positions with no ice class rows.
  iceClassResult = resultsContainer.Where<RuleInterfaces.CSRH.IceClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.IceClassFrameResult>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.IceClassFrameResult>((i) => i.Pressure);
  if (iceClassResult != null)
  {
    if (iceClassResult.isOK == "No!")
    {
      isOK = false;
    }

    requirements.AddMinimumRequirement("Ice class - bending", iceClassResult.Z_act, iceClassResult.Z_req);
    requirements.AddMinimumRequirement("Ice class - web thickness", iceClassResult.tw_act, iceClassResult.tw_req);
    requirements.AddMinimumRequirement("Ice class - shear", iceClassResult.A_act, iceClassResult.A_req);
  }

  // Polar class picks the row with the highest Pavg in the same way. Both an ice and a polar row
  // may exist, and either can fail the position.
  polarClassResult = resultsContainer.Where<RuleInterfaces.CSRH.PolarClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<RuleInterfaces.CSRH.PolarClassFrameResult>("XPos", xPosition).GetMax<RuleInterfaces.CSRH.PolarClassFrameResult>((i) => i.Pavg);
  if (polarClassResult != null)
  {
    if (polarClassResult.isOK == "No!")
    {
      isOK = false;
    }

    requirements.AddMinimumRequirement("Polar class - bending", polarClassResult.Z_act, polarClassResult.Z_req);
    requirements.AddMinimumRequirement("Polar class - web slenderness", polarClassResult.tw_act, polarClassResult.tw_slend);
    requirements.AddMinimumRequirement("Polar class - flange slenderness", polarClassResult.tf_act, polarClassResult.tf_slend);
    // tw_act is checked twice, once against the polar slenderness limit and once against the polar
    // minimum thickness.
    requirements.AddMinimumRequirement("Polar class - web min. thickness", polarClassResult.tw_act, polarClassResult.tw_min);
    requirements.AddMinimumRequirement("Polar class - flange min. breadth", polarClassResult.bf_act, polarClassResult.bf_min);
    requirements.AddMinimumRequirement("Polar class - shear", polarClassResult.A_act, polarClassResult.A_req);
  }

    return true;
}

        /// <summary>
        /// Implements: 00290 Save final result and add to position to summary (2a4ffd89-4834-4437-84fb-e7a678807fea)
/// </summary>
        public static bool Save_final_result_and_add_to_position_to_summary2a4ffd89_4834_4437_84fb_e7a678807fea(ref  RuleInterfaces.CSRH.ListPositionMainFrameSummary PosMainFrameSum, ref  bool isOK, ref  RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame, ref  bool posMainFrameHasResults, ref  bool scantMainFrameHasResults, ref  RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // The position status is rebuilt from isOK here, so a No! written earlier is kept whenever isOK
  // is false.
  PosMainFrame.isOK = "Yes";
  if (!isOK)
  {
    PosMainFrame.isOK = "No!";
  }

  // These checks are added after the bracket, ice and polar entries, so Governing is chosen over
  // all of them. tw_gr is checked both as a minimum and as a maximum, and utilization is checked
  // as a maximum.
  requirements.AddMinimumRequirement("Buckling - Moment of inertia", PosStiffener.I_act_buc, PosStiffener.I_buc_req);
  requirements.AddMinimumRequirement("Slenderness - Moment of inertia", PosStiffener.I_act_slend, PosStiffener.I_slend_req);
  requirements.AddMinimumRequirement("Minimum thickness - Web", PosStiffener.tw_gr, PosStiffener.tw_min_req);
  requirements.AddMaximumRequirement("Maximum thickness - Web", PosStiffener.tw_gr, PosStiffener.tw_max_req);
  requirements.AddMinimumRequirement("Slenderness - Web thickness", PosStiffener.tw_gr, PosStiffener.tw_slend_req);
  requirements.AddMinimumRequirement("Minimum thickness - Flange", PosStiffener.tf_gr, PosStiffener.tf_min_req);
  requirements.AddMinimumRequirement("Slenderness - Flange thickness", PosStiffener.tf_gr, PosStiffener.tf_slend_req);
  requirements.AddMinimumRequirement("Slenderness - Flange breadth", PosStiffener.bf_gr, PosStiffener.bf_slend_req);
  requirements.AddMaximumRequirement("Buckling - Utilization", PosStiffener.Eta_act, PosStiffener.Eta_all);
  requirements.AddMinimumRequirement("Fatigue", PosStiffener.Tlife, PosStiffener.TdesLife);
  requirements.AddMinimumRequirement("Yielding - Z req", PosMainFrame.Z_net, PosMainFrame.Z_loc_req);
  requirements.AddMinimumRequirement("Yielding - tw req", PosMainFrame.tw_act_gr, PosMainFrame.tw_loc_gr);
  requirements.AddMinimumRequirement("Yielding - Ash req", PosMainFrame.Ash_net, PosMainFrame.Ash_loc_req);
  requirements.AddMinimumRequirement("Yielding - I req", PosMainFrame.I_act_loc, PosMainFrame.I_loc_req);
  // Read after every addition for this position, so every check is taken into account.
  PosMainFrame.Governing_Req = requirements.Governing;
  // Every visited position is appended, whether or not a sub-diagram reported results.
  PosMainFrameSum.Add(PosMainFrame);
  // Passes a position's results flag up to the frame flag. Within a frame, nothing here resets
  // that flag to false.
  if (posMainFrameHasResults)
  {
    scantMainFrameHasResults = true;
  }

    return true;
}

        /// <summary>
        /// Implements: 00295 Update scantling summary (045b161f-27a6-488a-89c8-6243ad069633)
/// </summary>
        public static bool Update_scantling_summary045b161f_27a6_488a_89c8_6243ad069633(ref  bool isOK, ref  RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Runs after every position, so the frame shows No! if any position failed. A passing position
  // never restores Yes.
  if (!isOK)
  {
    ScantMainFrame.isOK = "No!";
  }

    return true;
}

        /// <summary>
        /// Implements: 002905 Save stiffener summary (9b893341-ff95-4e42-9285-bd89e1acb037)
        /// </summary>
        /// <remarks>Save stiffener summary</remarks>
        public static bool Save_stiffener_summary(ref  RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener, ref  RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  // Runs once per frame, after the last position. The bf, tf, slenderness inertia, buckling
  // inertia and utilization values are taken straight from ScantStiffener, which the sub-diagrams
  // filled over all positions, and they replace the NaN start values.
  ScantMainFrame.bf_act_gr = ScantStiffener.bf_gr;
  ScantMainFrame.bf_req_gr = ScantStiffener.bf_req;
  ScantMainFrame.Rel_bf_req = ScantStiffener.Rel_bf_req;
  ScantMainFrame.Frame_bf_req = ScantStiffener.Frame_bf_req;
  ScantMainFrame.tf_act_gr = ScantStiffener.tf_gr;
  ScantMainFrame.tf_req_gr = ScantStiffener.tf_req;
  ScantMainFrame.Rel_tf_req = ScantStiffener.Rel_tf_req;
  ScantMainFrame.Frame_tf_req = ScantStiffener.Frame_tf_req;
  // Web thickness and Z are merged instead of copied: the stiffener value replaces the stored one
  // only when none is stored or the stored one is larger. Example: a stored Rel_Z_loc_req of 95
  // and a stiffener Rel_Z_req of 102 keep 95, while a stored 110 gives way to 102. A NaN stiffener
  // value never replaces a stored number.
  if (double.IsNaN(ScantMainFrame.Rel_tw_min_req) || ScantMainFrame.Rel_tw_min_req > ScantStiffener.Rel_tw_req)
  {
    ScantMainFrame.tw_act_gr = ScantStiffener.tw_gr;
    ScantMainFrame.tw_min_gr = ScantStiffener.tw_req;
    ScantMainFrame.Rel_tw_min_req = ScantStiffener.Rel_tw_req;
    ScantMainFrame.Frame_tw_min_req = ScantStiffener.Frame_tw_req;
  }

  ScantMainFrame.I_act_slend = ScantStiffener.I_act_slend;
  ScantMainFrame.I_slend_req = ScantStiffener.I_slend_req;
  ScantMainFrame.Rel_I_slend_req = ScantStiffener.Rel_I_slend_req;
  ScantMainFrame.Frame_I_slend = ScantStiffener.Frame_I_slend;
  ScantMainFrame.I_act_buc = ScantStiffener.I_act_buc;
  ScantMainFrame.I_buc_req = ScantStiffener.I_buc_req;
  ScantMainFrame.Rel_I_buc_req = ScantStiffener.Rel_I_buc_req;
  ScantMainFrame.Frame_I_buc = ScantStiffener.Frame_I_buc;
  // Z_net is not copied here, so it keeps whatever the yielding step stored.
  if (double.IsNaN(ScantMainFrame.Rel_Z_loc_req) || ScantMainFrame.Rel_Z_loc_req > ScantStiffener.Rel_Z_req)
  {
    ScantMainFrame.Z_loc_req = ScantStiffener.Z_req;
    ScantMainFrame.Rel_Z_loc_req = ScantStiffener.Rel_Z_req;
    ScantMainFrame.Frame_Z_req = ScantStiffener.Frame_Z_req;
  }

  ScantMainFrame.Eta_all = ScantStiffener.Eta_all;
  ScantMainFrame.Eta_act = ScantStiffener.Eta_act;
  ScantMainFrame.Rel_Eta = ScantStiffener.Rel_Eta;
  ScantMainFrame.Frame_Eta = ScantStiffener.Frame_Eta;
    return true;
}

        /// <summary>
        /// Implements: 00296 Add scantling summary (4f71b803-1e47-4ac1-a898-e42d470def96)
/// </summary>
        public static bool Add_scantling_summary4f71b803_1e47_4ac1_a898_e42d470def96(ref  RuleInterfaces.CSRH.ListScantlingMainFrameSummary ScantMainFrameSum, ref  RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Called once per intermediate frame, after Save_stiffener_summary, so each frame appears once
// with its final worst values.
ScantMainFrameSum.Add(ScantMainFrame);
    return true;
}

        /// <summary>
        /// Implements: CCSRH_Aggregation_ScanMainFrames (042d21c3-4891-4fde-b562-b32e46c59d2c)
        /// </summary>
        /// <remarks>Aggregate requirements for main frame scantlings</remarks>
        public static bool RunLinkCompiled(ref  RuleInterfaces.CSRH.ListScantlingMainFrameSummary ScantMainFrameSum, ref  GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref  System.Collections.Generic.List<double> xPositionsList, ref  string yieldPath, ref  string minThickPath, ref  string slendReqPath, ref  string bucklingPath, ref  string panelSummaryPath, ref  string HDF5Path, ref  string iceClassBeltGroupPath, ref  GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Falls back to the global service when none is passed. Every step below receives this Service.
if (Service == null)
{
    Service = TaskDiagramBase.GlobalService;
}

  // These locals are shared by ref through all the steps below. The container and the lists start
  // as null and are created by the two Initialize calls before their first use.
  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = null;
  bool anyResults = false;
  RuleInterfaces.CSRH.ListPositionMainFrameSummary PosMainFrameSum = null;
  Initialize_resulst_container7457c8f4_3c59_48ac_83ea_1a65ac1567ad(ref resultsContainer, ref anyResults, Service);
  RuleInterfaces.CSRH.ListMainFrameYieldingResults Z_reqMainFrames = null;
  RuleInterfaces.CSRH.ListMainFrameYieldingResults tw_reqMainFrames = null;
  RuleInterfaces.CSRH.ListMainFrameYieldingResults Ash_reqMainFrames = null;
  RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults mainFrameBrackets = null;
  RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners = null;
  RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners = null;
  RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners = null;
  RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray = null;
  RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray = null;
  Initialize_results_listsb2aae58f_a5a0_4d17_8e59_18a0f95035a5(ref Z_reqMainFrames, ref tw_reqMainFrames, ref Ash_reqMainFrames, ref mainFrameBrackets, ref BucklingStiffeners, ref MinThickStiffeners, ref SlendStiffeners, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, Service);
  {
    // Each read runs in a new context holding only the file path, the group path and the target
    // list, under the names that HDF5Group and ItemArrayName give. The list is taken back from the
    // context after Execute, and that object is the one used from then on.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["yieldPath"] = yieldPath;
    taskExecutionContext["Z_reqMainFrames"]= Z_reqMainFrames;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "yieldPath",
    HDF5Table = "Highest_Z_req_MainFrames",
    ItemArrayName = "Z_reqMainFrames",
    ItemType = "MainFrameYieldingResults",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    // The cast expects the context entry to hold a ListMainFrameYieldingResults. An entry of
    // another type throws InvalidCastException here.
    Z_reqMainFrames = (RuleInterfaces.CSRH.ListMainFrameYieldingResults)taskExecutionContext["Z_reqMainFrames"];
  }

  {
    // Same pattern for the web thickness table. All three yielding tables are read from the yield
    // group into lists of the same item type.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["yieldPath"] = yieldPath;
    taskExecutionContext["tw_reqMainFrames"]= tw_reqMainFrames;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "yieldPath",
    HDF5Table = "Highest_tw_req_MainFrames",
    ItemArrayName = "tw_reqMainFrames",
    ItemType = "MainFrameYieldingResults",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    tw_reqMainFrames = (RuleInterfaces.CSRH.ListMainFrameYieldingResults)taskExecutionContext["tw_reqMainFrames"];
  }

  {
    // Third yielding table, for shear area; it uses the same group and item type.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["yieldPath"] = yieldPath;
    taskExecutionContext["Ash_reqMainFrames"]= Ash_reqMainFrames;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "yieldPath",
    HDF5Table = "Highest_Ash_req_MainFrames",
    ItemArrayName = "Ash_reqMainFrames",
    ItemType = "MainFrameYieldingResults",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    Ash_reqMainFrames = (RuleInterfaces.CSRH.ListMainFrameYieldingResults)taskExecutionContext["Ash_reqMainFrames"];
  }

  {
    // Bracket results come from the yield group too, but into their own item type.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["yieldPath"] = yieldPath;
    taskExecutionContext["mainFrameBrackets"]= mainFrameBrackets;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "yieldPath",
    HDF5Table = "MainFrameBrackets",
    ItemArrayName = "mainFrameBrackets",
    ItemType = "MainFrameBracketYieldingResults",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    mainFrameBrackets = (RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults)taskExecutionContext["mainFrameBrackets"];
  }

  {
    // Buckling results come from another group, which is passed under the bucklingPath key.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["bucklingPath"] = bucklingPath;
    taskExecutionContext["BucklingStiffeners"]= BucklingStiffeners;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "bucklingPath",
    HDF5Table = "MainFrameBucklingAggregated",
    ItemArrayName = "BucklingStiffeners",
    ItemType = "StiffenerBucklingSummary",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    BucklingStiffeners = (RuleInterfaces.CSRH.ListStiffenerBucklingSummary)taskExecutionContext["BucklingStiffeners"];
  }

  {
    // The minimum thickness and slenderness reads both use a table named MainFrames, each from its
    // own group.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["minThickPath"] = minThickPath;
    taskExecutionContext["MinThickStiffeners"]= MinThickStiffeners;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "minThickPath",
    HDF5Table = "MainFrames",
    ItemArrayName = "MinThickStiffeners",
    ItemType = "StiffenerMinThicknessResults",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    MinThickStiffeners = (RuleInterfaces.CSRH.ListStiffenerMinThicknessResults)taskExecutionContext["MinThickStiffeners"];
  }

  {
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["slendReqPath"] = slendReqPath;
    taskExecutionContext["SlendStiffeners"]= SlendStiffeners;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "slendReqPath",
    HDF5Table = "MainFrames",
    ItemArrayName = "SlendStiffeners",
    ItemType = "StiffenerSlendernessResults",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    SlendStiffeners = (RuleInterfaces.CSRH.ListStiffenerSlendernessResults)taskExecutionContext["SlendStiffeners"];
  }

  {
    // The ice class and polar class tables share the iceClassBeltGroupPath group.
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
    taskExecutionContext["iceClassFrameRequirementArray"]= iceClassFrameRequirementArray;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "iceClassBeltGroupPath",
    HDF5Table = "IceClassMainFrameResults",
    ItemArrayName = "iceClassFrameRequirementArray",
    ItemType = "IceClassFrameResult",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    iceClassFrameRequirementArray = (RuleInterfaces.CSRH.ListIceClassFrameResult)taskExecutionContext["iceClassFrameRequirementArray"];
  }

  {
    DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
    taskExecutionContext["HDF5Path"] = HDF5Path;
    taskExecutionContext["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
    taskExecutionContext["polarClassFrameRequirementArray"]= polarClassFrameRequirementArray;
    (new ReadRuleObjectsFromHDF5()
{
    HDF5Group = "iceClassBeltGroupPath",
    HDF5Table = "PolarClassMainFrameResults",
    ItemArrayName = "polarClassFrameRequirementArray",
    ItemType = "PolarClassFrameResult",
    ReplaceKeyColumnIndex = -1,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    polarClassFrameRequirementArray = (RuleInterfaces.CSRH.ListPolarClassFrameResult)taskExecutionContext["polarClassFrameRequirementArray"];
  }

  // Pools the lists and sets anyResults. It must follow all nine reads, because it adds whatever
  // each variable holds at that point.
  Add_results_to_container05c44114_0d09_4017_8a1a_84843b6237f9(ref resultsContainer, ref anyResults, ref Z_reqMainFrames, ref tw_reqMainFrames, ref Ash_reqMainFrames, ref mainFrameBrackets, ref BucklingStiffeners, ref MinThickStiffeners, ref SlendStiffeners, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, Service);
  Initialize_position_summary_collection(ref PosMainFrameSum, Service);
  // With no rows in any table, no frame is visited, nothing is added to ScantMainFrameSum and no
  // summary table is written.
  if (anyResults)
  {
    for (int thePanelStiffenerNo = 0; thePanelStiffenerNo < thePanel.TransverseStiffeners.Count; thePanelStiffenerNo++)
    {
      MTransverseStiffener theStiffener = null;
      theStiffener = thePanel.TransverseStiffeners[thePanelStiffenerNo];
      // Only intermediate transverse frames are aggregated. Other transverse stiffeners on the
      // panel are skipped without any summary.
      if (theStiffener.ElementType == MPanelStructuralElementType.IntermediateFrameTransverse)
      {
        string scriptId = "";
        bool scantMainFrameHasResults = false;
        RuleInterfaces.CSRH.ScantlingMainFrameSummary ScantMainFrame = null;
        RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener = null;
        Get_Id92ffe08c_4652_44cf_ba1f_fc438a6f5737(ref scriptId, ref theStiffener, Service);
        Initialize_scantling_summary79d6baae_57f0_4694_bb56_3ab859156788(ref thePanel, ref ScantStiffener, ref ScantMainFrame, ref scantMainFrameHasResults, ref theStiffener, Service);
        // The frame state (scriptId, ScantMainFrame, ScantStiffener) lasts across this loop, while
        // everything declared inside it is fresh for each x position.
        for (int xPosNo = 0; xPosNo < xPositionsList.Count; xPosNo++)
        {
          double xPosition = 0;
          xPosition = xPositionsList[xPosNo];
          bool posMainFrameHasResults = false;
          RuleInterfaces.CSRH.PositionMainFrameSummary PosMainFrame = null;
          // Set to true by Initialize_position_summary in the next step.
          bool isOK = false;
          RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener = null;
          GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements = null;
          List<RuleInterfaces.CSRH.MainFrameYieldingResults> yieldingResultsList = null;
          int yieldingResultNo = 0;
          RuleInterfaces.CSRH.MainFrameYieldingResults yieldingResult = null;
          List<RuleInterfaces.CSRH.MainFrameBracketYieldingResults> bracketResultsList = null;
          int bracketResultNo = 0;
          RuleInterfaces.CSRH.MainFrameBracketYieldingResults bracketResult = null;
          RuleInterfaces.CSRH.IceClassFrameResult iceClassResult = null;
          RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult = null;
          Initialize_position_summaryc579c429_5d12_46eb_bd4f_386bc2f35eda(ref thePanel, ref isOK, ref PosMainFrame, ref posMainFrameHasResults, ref xPosition, ref theStiffener, ref PosStiffener, Service);
          // Each sub-diagram gets the results flag through a copy that is written back right
          // after, so posMainFrameHasResults builds up across the three calls.
          bool postStiffenerHasResults1 = false;
          postStiffenerHasResults1 = posMainFrameHasResults;
          Call_CCSRH_Aggregation_SaveStiffenerSlendernessResultsb7776e91_013a_458f_88f9_3c3f63dca90f(ref theShip, ref resultsContainer, ref isOK, ref xPosition, ref ScantStiffener, ref scriptId, ref PosStiffener, ref postStiffenerHasResults1, Service);
          posMainFrameHasResults = postStiffenerHasResults1;
          Save_slenderness_resulta548f5b2_537d_4267_9857_fe0c9c633220(ref PosMainFrame, ref PosStiffener, Service);
          bool postStiffenerHasResults2 = false;
          postStiffenerHasResults2 = posMainFrameHasResults;
          Call_CCSRH_Aggregation_SaveStiffenerBucklingResults7c73e0e6_6b4c_4c12_95e2_5d336bf9ccb6(ref theShip, ref resultsContainer, ref isOK, ref xPosition, ref ScantStiffener, ref scriptId, ref PosStiffener, ref postStiffenerHasResults2, Service);
          posMainFrameHasResults = postStiffenerHasResults2;
          Save_buckling_resultbbbb5508_dbf4_4baa_9234_02c636b6a808(ref PosMainFrame, ref PosStiffener, Service);
          bool postStiffenerHasResults3 = false;
          postStiffenerHasResults3 = posMainFrameHasResults;
          Call_CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults23cdad2a_f9ba_414f_822d_318b26e8bb7c(ref theShip, ref resultsContainer, ref isOK, ref xPosition, ref ScantStiffener, ref scriptId, ref PosStiffener, ref postStiffenerHasResults3, Service);
          posMainFrameHasResults = postStiffenerHasResults3;
          // Order matters here. The three sub-diagrams fill PosStiffener before its values are
          // copied, and requirements is created before the yielding, ice class and final steps add
          // to it.
          Initialize_governing_requirement(ref requirements, Service);
          Save_minimum_thickness_result5f66f206_98ee_4e09_a07f_39013ae2a36e(ref theShip, ref PosMainFrame, ref xPosition, ref ScantMainFrame, ref PosStiffener, Service);
          Save_yielding_resultsa358f704_3bde_44a1_97e7_b3d7bb26a7f0(ref theShip, ref resultsContainer, ref isOK, ref PosMainFrame, ref xPosition, ref ScantMainFrame, ref theStiffener, ref requirements, ref yieldingResultsList, ref yieldingResultNo, ref yieldingResult, ref bracketResultsList, ref bracketResultNo, ref bracketResult, Service);
          Save_ice_class_results723ffc6e_b7c4_4c01_a8bc_2b25719065c5(ref resultsContainer, ref isOK, ref xPosition, ref theStiffener, ref requirements, ref iceClassResult, ref polarClassResult, Service);
          Save_final_result_and_add_to_position_to_summary2a4ffd89_4834_4437_84fb_e7a678807fea(ref PosMainFrameSum, ref isOK, ref PosMainFrame, ref posMainFrameHasResults, ref scantMainFrameHasResults, ref PosStiffener, ref requirements, Service);
          // Runs after the final step, so the frame status sees this position's complete isOK.
          Update_scantling_summary045b161f_27a6_488a_89c8_6243ad069633(ref isOK, ref ScantMainFrame, Service);
        }

        // After the last position, the worst values at stiffener level are merged in, and then the
        // frame summary is stored.
        Save_stiffener_summary(ref ScantStiffener, ref ScantMainFrame, Service);
        Add_scantling_summary4f71b803_1e47_4ac1_a898_e42d470def96(ref ScantMainFrameSum, ref ScantMainFrame, Service);
      }
    }

    {
      // The write runs only inside the anyResults branch, in Overwrite mode. The list written
      // holds one row per visited frame and x position.
      DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
      taskExecutionContext["HDF5Path"] = HDF5Path;
      taskExecutionContext["panelSummaryPath"] = panelSummaryPath;
      taskExecutionContext["PosMainFrameSum"]= PosMainFrameSum;
      (new WriteRuleObjectsToHDF5()
{
    HDF5Group = "panelSummaryPath",
    HDF5Table = "MainFrameSummary",
    ItemArrayName = "PosMainFrameSum",
    ItemType = "PositionMainFrameSummary",
    Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite,
    ReplaceKeyColumnIndex = -1,
    ReplaceRemoveRows = false,
    RowCount = -1,
    RowIndexFirst = -1,
}).Execute(null, taskExecutionContext);
    }

  }

    // Every method in this class returns true when it completes, so the return value carries no
    // status.
    return true;
}

    } // End of class CCSRH_Aggregation_ScanMainFrames

} // End of namespace Scripting



#pragma warning restore 109
