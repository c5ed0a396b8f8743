/*
 * Aggregates rule-check results for the transverse stiffeners of one panel over a list of
 * longitudinal x positions. RunLinkCompiled first reads the stored yielding, buckling, slenderness
 * and sea-impact result tables from HDF5 into one shared results container, because every later
 * step queries that container. It then loops over each stiffener that is not a connection element
 * and, inside that, over each x position. At each position it builds a summary, lets three helper
 * diagrams fill it from the container, copies it into a transverse-stiffener record, checks sea
 * impact, and keeps the record only when the helpers report results. A per-stiffener scantling
 * summary collects any "No!" verdict from its positions and is appended to the caller's list, and
 * the kept position records are written back to HDF5 at the end.
 */
using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using System;
using System.Collections.Generic;
using System.Linq;
using MHull = GALDALOR.Nauticus.Hull;
namespace Scripting
{
    /// <summary>
    /// Each static step returns true and passes all of its data through ref parameters, so its
    /// outputs are the variables it writes. RunLinkCompiled is the entry point that calls the steps
    /// in the order they depend on.
    /// </summary>
    public class CHSLC_Aggregation_ScanTRVStiffeners : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Exposes the shared AllRuleBases singleton through a static property.
        /// </summary>
        public static AllRuleBases Rules {
            get { return AllRuleBases.Instance; }
        }
        
        
/// <summary>
/// Replaces whatever the ref holds with a new, empty container. The optional Service argument is
/// accepted but not used here.
/// </summary>
public static bool Initialize_resulst_container(ref PrResultsContainer resultsContainer, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    resultsContainer = new PrResultsContainer();
    return true;
}


/// <summary>
/// Gives each of the five ref slots its own new list, so each HDF5 reader is handed a list object
/// rather than null. Z_req and A_req must be separate instances because they are loaded from
/// different tables.
/// </summary>
public static bool Initialize_results_lists3daf3b05_d95c_4a3c_89fd_9ae64b079367(ref ListStiffenerYieldingResults Z_reqStiffeners, ref ListStiffenerYieldingResults A_reqStiffeners, ref ListStiffenerBucklingSummary BucklingStiffeners, ref ListStiffenerSlendernessResults SlendStiffeners, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    Z_reqStiffeners = new ListStiffenerYieldingResults();
	A_reqStiffeners = new ListStiffenerYieldingResults();
	BucklingStiffeners = new ListStiffenerBucklingSummary();
	SlendStiffeners = new ListStiffenerSlendernessResults();
	stiffenerSeaImpactResultArray = new ListStiffenerSeaImpactResult();
    return true;
}
/// <summary>
/// Both yielding lists go into the container under the same type, StiffenerYieldingResults, so
/// later type-based queries see Z_req and A_req rows together. Every result type a helper may look
/// up has to be added here, before the stiffener loops start.
/// </summary>
public static bool Add_results_to_container56458ba6_bf89_4ac6_ad79_3c5cc5f93e2e(ref PrResultsContainer resultsContainer, ref ListStiffenerYieldingResults Z_reqStiffeners, ref ListStiffenerYieldingResults A_reqStiffeners, ref ListStiffenerBucklingSummary BucklingStiffeners, ref ListStiffenerSlendernessResults SlendStiffeners, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    resultsContainer.AddResultsRange<StiffenerYieldingResults>(Z_reqStiffeners);
	resultsContainer.AddResultsRange<StiffenerYieldingResults>(A_reqStiffeners);
	resultsContainer.AddResultsRange<StiffenerBucklingSummary>(BucklingStiffeners);
	resultsContainer.AddResultsRange<StiffenerSlendernessResults>(SlendStiffeners);
	resultsContainer.AddResultsRange<StiffenerSeaImpactResult>(stiffenerSeaImpactResultArray);
    return true;
}
/// <summary>
/// Creates the list that collects accepted position records for every stiffener in the panel.
/// RunLinkCompiled writes this list to HDF5 at the end.
/// </summary>
public static bool Initialize_position_summary_lista615fe5a_1d9f_4b44_902f_2ef6f9922dfc(ref ListPositionTrvStiffenerSummary PosStiffenerSum, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    PosStiffenerSum = new ListPositionTrvStiffenerSummary();
    return true;
}
/// <summary>
/// The script id copied here is passed to each save helper as the key for this stiffener.
/// </summary>
public static bool Get_Idc20dfc6e_2b85_401d_9a7f_882f00279af8(ref string scriptId, ref MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    scriptId = theStiffener.ScriptId;
    return true;
}
/// <summary>
/// Starts the per-stiffener summary with its identity, geometry and profile data. Relative
/// requirements and eta ratios start as NaN, so any field a helper never sets stays marked as
/// having no value instead of reading as 0. isOK starts at "Yes", and only Update_scantling_summary
/// can change it to "No!". The has-results flag is reset here as well, so a stiffener counts as
/// having results only if one of its own positions reports them.
/// </summary>
public static bool Initialize_scantling_summary642bd97d_96cc_4ac3_a02f_390116fa0c2e(ref MPanel thePanel, ref ScantlingStiffenerSummary ScantStiffener, ref bool scantStiffenerHasResults, ref MTransverseStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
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
    ScantStiffener.Rel_lateral_req  = double.NaN;
    ScantStiffener.Rel_torsional_req  = double.NaN;
    ScantStiffener.Rel_web_req = double.NaN;
    ScantStiffener.Rel_flange_req = double.NaN;  
    ScantStiffener.eta_web_rel = double.NaN;
    ScantStiffener.eta_flange_rel = double.NaN;
    ScantStiffener.eta_lateral_rel = double.NaN;
    ScantStiffener.eta_torsional_rel = double.NaN;
    ScantStiffener.Rel_I_req = double.NaN;  
    ScantStiffener.isOK = "Yes";
    return true;
}
/// <summary>
/// Runs once per stiffener and x position. It resets the position's has-results flag and builds a
/// new position summary that takes x from the loop and y/z from the stiffener. It also creates a
/// new, empty requirements object for the helpers to fill, and looks up the frame number at
/// xPosition in the ship's frame table.
/// </summary>
public static bool Initialize_position_summary3ff2101c_9cc2_410c_88cf_b2bfd4eb4cc2(ref MPanel thePanel, ref MHull.Model.Ship shipHM, ref MTransverseStiffener theStiffener, ref double xPosition, ref bool posStiffenerHasResults, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, GALDALOR.ShipRules.Common.IRuleService Service = null)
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
/// Forwards to the slenderness helper diagram. That helper takes its arguments in a different order
/// (PosStiffener before ScantStiffener, hasResults before frameNo), so the order in this call must
/// not be "aligned" with the wrapper's own signature. hasResults is where the helper reports
/// whether it found results.
/// </summary>
public static bool Call_CHSLC_Aggregation_SaveStiffenerSlendernessResultseddb5f0b_710d_4c92_b970_ee9350c5aa31(ref PrResultsContainer resultsContainer, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CHSLC_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
    return true;
}
/// <summary>
/// Forwards to the yielding helper with the same argument order as the slenderness wrapper. The
/// shared container, summaries and requirements are passed by ref, so whatever the helper writes is
/// visible to the steps that follow.
/// </summary>
public static bool Call_CHSLC_Aggregation_SaveStiffenerYieldingResults9da2f2a9_205e_41de_a131_60ff730d8350(ref PrResultsContainer resultsContainer, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CHSLC_Aggregation_SaveStiffenerYieldingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
    return true;
}
/// <summary>
/// Forwards to the buckling helper, which runs last of the three. The hasResults value it leaves
/// behind is the one RunLinkCompiled keeps for this position.
/// </summary>
public static bool Call_CHSLC_Aggregation_SaveStiffenerBucklingResults71eade2b_bde5_4978_948e_8831fcadbf9f(ref PrResultsContainer resultsContainer, ref ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    CHSLC_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
    return true;
}
/// <summary>
/// Builds a new transverse-stiffener record on every call and copies the position summary into it
/// field by field. Because each x position gets its own object, records already added to the
/// position list are not overwritten by later positions. SeaImpactIsOK and Governing_Req are not
/// copied here; later steps fill them.
/// </summary>
public static bool Update_TrvStiffener_results(ref PositionStiffenerSummary PosStiffener, ref PositionTrvStiffenerSummary PosTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    PosTrvStiffener = new PositionTrvStiffenerSummary();
    PosTrvStiffener.PanelScriptID = PosStiffener.PanelScriptID;
    PosTrvStiffener.Panel = PosStiffener.Panel;
    PosTrvStiffener.StiffenerScriptID = PosStiffener.StiffenerScriptID;
    PosTrvStiffener.Stiffener = PosStiffener.Stiffener;
    PosTrvStiffener.XPos = PosStiffener.XPos;
    PosTrvStiffener.YPos = PosStiffener.YPos;
    PosTrvStiffener.ZPos = PosStiffener.ZPos;
    PosTrvStiffener.Type = PosStiffener.Type;
    PosTrvStiffener.Dimension = PosStiffener.Dimension;
    PosTrvStiffener.isOK = PosStiffener.isOK;
    PosTrvStiffener.f1 = PosStiffener.f1;
    PosTrvStiffener.Z_act = PosStiffener.Z_act;
    PosTrvStiffener.Z_req = PosStiffener.Z_req;
    PosTrvStiffener.Z_loc_req = PosStiffener.Z_loc_req;
    PosTrvStiffener.Rel_Z_loc_req = PosStiffener.Rel_Z_loc_req;
    PosTrvStiffener.hw_act = PosStiffener.hw_act;
    PosTrvStiffener.tw_act = PosStiffener.tw_act;
    PosTrvStiffener.tw_loc_req = PosStiffener.tw_loc_req;
    PosTrvStiffener.Rel_tw_loc_req = PosStiffener.Rel_tw_loc_req;
    PosTrvStiffener.tw_req = PosStiffener.tw_req;
    PosTrvStiffener.Rel_tw_req = PosStiffener.Rel_tw_req;
    PosTrvStiffener.tf_act = PosStiffener.tf_act;
    PosTrvStiffener.tf_req = PosStiffener.tf_req;
    PosTrvStiffener.Rel_tf_req = PosStiffener.Rel_tf_req;
    PosTrvStiffener.bf_act = PosStiffener.bf_act;
    PosTrvStiffener.I_act = PosStiffener.I_act;
    PosTrvStiffener.I_req = PosStiffener.I_req;
    PosTrvStiffener.Rel_I_req = PosStiffener.Rel_I_req;
    PosTrvStiffener.A_act = PosStiffener.A_act;
    PosTrvStiffener.A_req = PosStiffener.A_req;
    PosTrvStiffener.Rel_A_req = PosStiffener.Rel_A_req;
    PosTrvStiffener.sigmaL = PosStiffener.sigmaL;
    return true;
}
/// <summary>
/// SeaImpactIsOK is reset to "Yes" first, so a position with no sea-impact data counts as passing.
/// </summary>
public static bool Save_sea_impact_requirement8ee029b6_c3b2_4256_b343_329cbef038cc(ref PrResultsContainer resultsContainer, ref MTransverseStiffener theStiffener, ref double xPosition, ref PositionTrvStiffenerSummary PosTrvStiffener, ref StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    PosTrvStiffener.SeaImpactIsOK = "Yes";
            
    // Find Requirements:
    seaImpactResult = resultsContainer.Where<StiffenerSeaImpactResult>("StiffenerScriptID", theStiffener.ScriptId).
        Where<StiffenerSeaImpactResult>("XPos", xPosition).GetMax<StiffenerSeaImpactResult>(i => i.P);

    // The container is filtered by this stiffener's script id and this x position, and the entry
    // with the highest P is taken. For example, with entries of P = 10, 25 and 18, the 25 entry
    // alone decides the verdict. Only an exact "No!" marks a failure.
    if (seaImpactResult != null)
    {
        if (seaImpactResult.IsOK == "No!")
        {
            PosTrvStiffener.SeaImpactIsOK = "No!";
        }
    }
    return true;
}
/// <summary>
/// Governing_Req is copied for every position, but the record joins the list only when the helpers
/// reported results. Setting scantStiffenerHasResults here makes it stay true for the rest of the
/// stiffener's positions, because nothing inside the x loop resets it.
/// </summary>
public static bool Save_final_result_and_add_to_position_to_summary2ea30017_b37a_42f4_89d4_7325b52d9ba2(ref ListPositionTrvStiffenerSummary PosStiffenerSum, ref bool scantStiffenerHasResults, ref bool posStiffenerHasResults, ref PrRequirements requirements, ref PositionTrvStiffenerSummary PosTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    PosTrvStiffener.Governing_Req = requirements.Governing;                
    if (posStiffenerHasResults)
    {
        scantStiffenerHasResults = true;
        PosStiffenerSum.Add(PosTrvStiffener);
    }
    return true;
}
/// <summary>
/// Pushes a position failure up to the stiffener: a single "No!" at any position makes the
/// scantling summary "No!", and no later position can set it back to "Yes". This step is called for
/// every position, including those whose record was not added to the list. Only isOK is checked,
/// not SeaImpactIsOK.
/// </summary>
public static bool Update_scantling_summary66915772_442c_45ad_81ac_600ecd541c1f(ref ScantlingStiffenerSummary ScantStiffener, ref PositionTrvStiffenerSummary PosTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    if (PosTrvStiffener.isOK == "No!")
    {
        ScantStiffener.isOK = "No!";
    }
    return true;
}
/// <summary>
/// Runs after all positions of a stiffener have been processed, so the copy reflects every value
/// the helpers accumulated in ScantStiffener. A new record is built each time, so the entries in
/// the caller's list stay independent.
/// </summary>
public static bool Update_trvStiffener_scantling_results(ref ScantlingTrvStiffenerSummary ScantTrvStiffener, ref ScantlingStiffenerSummary ScantStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    ScantTrvStiffener = new ScantlingTrvStiffenerSummary();
    ScantTrvStiffener.PanelScriptID = ScantStiffener.PanelScriptID;
    ScantTrvStiffener.Panel = ScantStiffener.Panel;
    ScantTrvStiffener.StiffenerScriptID = ScantStiffener.StiffenerScriptID;
    ScantTrvStiffener.Stiffener = ScantStiffener.Stiffener;
    ScantTrvStiffener.XPos = ScantStiffener.XPos;
    ScantTrvStiffener.YPos = ScantStiffener.YPos;
    ScantTrvStiffener.ZPos = ScantStiffener.ZPos;
    ScantTrvStiffener.Type = ScantStiffener.Type;
    ScantTrvStiffener.Dimension = ScantStiffener.Dimension;
    ScantTrvStiffener.Governing_case = ScantStiffener.Governing_case;
    ScantTrvStiffener.isOK = ScantStiffener.isOK;
    ScantTrvStiffener.sigmaL = ScantStiffener.sigmaL;
    ScantTrvStiffener.Z_act = ScantStiffener.Z_act;
    ScantTrvStiffener.Z_req = ScantStiffener.Z_req;
    ScantTrvStiffener.Rel_Z_req = ScantStiffener.Rel_Z_req;
    ScantTrvStiffener.Frame_Z_req = ScantStiffener.Frame_Z_req;
    ScantTrvStiffener.hw_act = ScantStiffener.hw_act;
    ScantTrvStiffener.tw_act = ScantStiffener.tw_act;
    ScantTrvStiffener.tw_req = ScantStiffener.tw_req;
    ScantTrvStiffener.Rel_tw_req = ScantStiffener.Rel_tw_req;
    ScantTrvStiffener.tf_act = ScantStiffener.tf_act;
    ScantTrvStiffener.tf_req = ScantStiffener.tf_req;
    ScantTrvStiffener.Rel_tf_req = ScantStiffener.Rel_tf_req;
    ScantTrvStiffener.bf_act = ScantStiffener.bf_act;
    ScantTrvStiffener.bf_req = ScantStiffener.bf_req;
    ScantTrvStiffener.Rel_bf_req = ScantStiffener.Rel_bf_req;
    ScantTrvStiffener.Frame_bf_req = ScantStiffener.Frame_bf_req;
    ScantTrvStiffener.Frame_tf_req = ScantStiffener.Frame_tf_req;
    ScantTrvStiffener.Frame_tw_req = ScantStiffener.Frame_tw_req;
    ScantTrvStiffener.I_act = ScantStiffener.I_act;
    ScantTrvStiffener.I_req = ScantStiffener.I_req;
    ScantTrvStiffener.Rel_I_req = ScantStiffener.Rel_I_req;
    ScantTrvStiffener.Frame_I_req = ScantStiffener.Frame_I_req;
    ScantTrvStiffener.A_act = ScantStiffener.A_act;
    ScantTrvStiffener.A_req = ScantStiffener.A_req;
    ScantTrvStiffener.Rel_A_req = ScantStiffener.Rel_A_req;
    ScantTrvStiffener.Frame_A_req = ScantStiffener.Frame_A_req;
    return true;
}
/// <summary>
/// The target list belongs to the caller and is never allocated here, so it must already exist when
/// RunLinkCompiled is called. A stiffener none of whose positions reported results is left out of
/// the list.
/// </summary>
public static bool Add_scantling_summaryf197b274_fd19_48f1_ae3a_0149701bfe6f(ref ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum, ref ScantlingTrvStiffenerSummary ScantTrvStiffener, ref bool scantStiffenerHasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    if (scantStiffenerHasResults)
    {
        ScantTRVStiffenerSum.Add(ScantTrvStiffener);
    }
    return true;
}
public static bool RunLinkCompiled(ref RuleInterfaces.HSLC.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref System.Collections.Generic.List<double> xPositionsList, ref System.String yieldPath, ref System.String minThickPath, ref System.String bucklingPath, ref System.String panelSummaryPath, ref System.String HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref System.String slendReqPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    // When no service is passed, falls back to the shared global service held by TaskDiagramBase.
    Service = Service != null ? Service : GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer ___scriptedDiagram_resultsContainer=null;
    RuleInterfaces.HSLC.ListPositionTrvStiffenerSummary PosStiffenerSum=null;
    var call5_out0 = Initialize_resulst_container(ref ___scriptedDiagram_resultsContainer, Service);
    int i;
    int __stiffenerCount;
    RuleInterfaces.HSLC.ListStiffenerYieldingResults Z_reqStiffeners = null, A_reqStiffeners = null;
    RuleInterfaces.HSLC.ListStiffenerBucklingSummary BucklingStiffeners = null;
    RuleInterfaces.HSLC.ListStiffenerSlendernessResults SlendStiffeners = null;
    RuleInterfaces.HSLC.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray = null;
    // The lists must exist before the readers run, because each one is put into a reader's context
    // as the initial item array.
    var call9_out0 = Initialize_results_lists3daf3b05_d95c_4a3c_89fd_9ae64b079367(ref Z_reqStiffeners, ref A_reqStiffeners, ref BucklingStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, Service);
    // Each read gets a fresh context holding the file path, a group-path entry and the target
    // list. HDF5Group names the context entry set just above, not a literal path. The -1 row and
    // key settings are passed as given.
    var call10_parameters = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    call10_parameters["HDF5Path"] = (System.String)HDF5Path;
    call10_parameters["yieldPath"] = (System.String)yieldPath;
    call10_parameters["Z_reqStiffeners"]=(RuleInterfaces.HSLC.ListStiffenerYieldingResults)(Z_reqStiffeners);
    (new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, HDF5Group = "yieldPath", HDF5Table = "Highest_Z_req_TRVstiffeners", ItemArrayName = "Z_reqStiffeners", ItemType = "StiffenerYieldingResults" }).Execute(null, call10_parameters);
    // Reads the list back from the context under its ItemArrayName, because the reader stores its
    // result there. Without this step the local variable keeps only the initial empty list.
    Z_reqStiffeners=(RuleInterfaces.HSLC.ListStiffenerYieldingResults)call10_parameters["Z_reqStiffeners"];
    var call11_parameters = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    call11_parameters["HDF5Path"] = (System.String)HDF5Path;
    call11_parameters["yieldPath"] = (System.String)yieldPath;
    call11_parameters["A_reqStiffeners"]=(RuleInterfaces.HSLC.ListStiffenerYieldingResults)(A_reqStiffeners);
    (new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, HDF5Group = "yieldPath", HDF5Table = "Highest_A_req_TRVstiffeners", ItemArrayName = "A_reqStiffeners", ItemType = "StiffenerYieldingResults" }).Execute(null, call11_parameters);
    // Same pattern as the Z_req read, using the same yield group but a different table, so the two
    // yielding lists stay separate until they are merged in the container.
    A_reqStiffeners=(RuleInterfaces.HSLC.ListStiffenerYieldingResults)call11_parameters["A_reqStiffeners"];
    var call12_parameters = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    call12_parameters["HDF5Path"] = (System.String)HDF5Path;
    call12_parameters["bucklingPath"] = (System.String)bucklingPath;
    call12_parameters["BucklingStiffeners"]=(RuleInterfaces.HSLC.ListStiffenerBucklingSummary)(BucklingStiffeners);
    (new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, HDF5Group = "bucklingPath", HDF5Table = "TRVStiffenerBucklingAggregated", ItemArrayName = "BucklingStiffeners", ItemType = "StiffenerBucklingSummary" }).Execute(null, call12_parameters);
    // Buckling summaries are read from the group named by bucklingPath.
    BucklingStiffeners=(RuleInterfaces.HSLC.ListStiffenerBucklingSummary)call12_parameters["BucklingStiffeners"];
    var call13_parameters = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    call13_parameters["HDF5Path"] = (System.String)HDF5Path;
    call13_parameters["slendReqPath"] = (System.String)slendReqPath;
    call13_parameters["SlendStiffeners"]=(RuleInterfaces.HSLC.ListStiffenerSlendernessResults)(SlendStiffeners);
    (new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, HDF5Group = "slendReqPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "SlendStiffeners", ItemType = "StiffenerSlendernessResults" }).Execute(null, call13_parameters);
    // Slenderness results come from the group named by slendReqPath.
    SlendStiffeners=(RuleInterfaces.HSLC.ListStiffenerSlendernessResults)call13_parameters["SlendStiffeners"];
    var call14_parameters = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    call14_parameters["HDF5Path"] = (System.String)HDF5Path;
    call14_parameters["yieldPath"] = (System.String)yieldPath;
    call14_parameters["stiffenerSeaImpactResultArray"]=(RuleInterfaces.HSLC.ListStiffenerSeaImpactResult)(stiffenerSeaImpactResultArray);
    (new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, HDF5Group = "yieldPath", HDF5Table = "TRVStiffenersSeaImpact", ItemArrayName = "stiffenerSeaImpactResultArray", ItemType = "StiffenerSeaImpactResult" }).Execute(null, call14_parameters);
    // Sea-impact results come from the yield group. Save_sea_impact_requirement later finds them
    // in the container by script id and XPos.
    stiffenerSeaImpactResultArray=(RuleInterfaces.HSLC.ListStiffenerSeaImpactResult)call14_parameters["stiffenerSeaImpactResultArray"];
    // Must come after all five reads and before the stiffener loop, because the helpers and the
    // sea-impact step query only the container, not the lists.
    var call15_out0 = Add_results_to_container56458ba6_bf89_4ac6_ad79_3c5cc5f93e2e(ref ___scriptedDiagram_resultsContainer, ref Z_reqStiffeners, ref A_reqStiffeners, ref BucklingStiffeners, ref SlendStiffeners, ref stiffenerSeaImpactResultArray, Service);
    var call16_out0 = Initialize_position_summary_lista615fe5a_1d9f_4b44_902f_2ef6f9922dfc(ref PosStiffenerSum, Service);
    MHull.CrossSection.MTransverseStiffener theStiffener;
    System.String scriptId;
    bool scantStiffenerHasResults;
    RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener=null;
    RuleInterfaces.HSLC.ScantlingTrvStiffenerSummary ScantTrvStiffener=null;
    int i1;
    int __xPosSet_1cd04bc6_c5a3_4428_9b7a_14ae2f167094;
    System.Double xPosition;
    bool posStiffenerHasResults;
    RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener=null;
    MHull.PrescriptiveCalcComponent.PrRequirements requirements=null;
    System.String frameNo;
    RuleInterfaces.HSLC.PositionTrvStiffenerSummary PosTrvStiffener=null;
    bool call24_out0;
    RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult=null;
    // The stiffener count is taken once at loop start.
    for (i = 0, __stiffenerCount = thePanel.TransverseStiffeners.Count; i < __stiffenerCount; i++)
    {
        theStiffener = thePanel.TransverseStiffeners[i];
        // Connection elements are skipped entirely: they get no scantling summary and no position
        // records.
        if (theStiffener.ElementType != MHull.CrossSection.EStiffenerType.MConnectionElement)
        {
            // Per-stiffener state is reset so that nothing from the previous stiffener carries
            // over, in particular the has-results flag and the summaries.
            scriptId = "";
            scantStiffenerHasResults = false;
            ScantStiffener = null;
            ScantTrvStiffener = null;
            var call18_out0 = Get_Idc20dfc6e_2b85_401d_9a7f_882f00279af8(ref scriptId, ref theStiffener, Service);
            var call21_out1 = Initialize_scantling_summary642bd97d_96cc_4ac3_a02f_390116fa0c2e(ref thePanel, ref ScantStiffener, ref scantStiffenerHasResults, ref theStiffener, Service);
            // Every stiffener is checked at the same set of x positions, in list order. An empty
            // list gives no position records, and the stiffener's summary is then not added
            // because its flag stays false.
            for (i1 = 0, __xPosSet_1cd04bc6_c5a3_4428_9b7a_14ae2f167094 = xPositionsList.Count; i1 < __xPosSet_1cd04bc6_c5a3_4428_9b7a_14ae2f167094; i1++)
            {
                xPosition = xPositionsList[i1];
                // Per-position state is reset before initialization, so a value a helper left from
                // the previous x cannot leak into this one.
                posStiffenerHasResults = false;
                PosStiffener = null;
                requirements = null;
                frameNo = "";
                PosTrvStiffener = null;
                seaImpactResult = null;
                var call22_out1 = Initialize_position_summary3ff2101c_9cc2_410c_88cf_b2bfd4eb4cc2(ref thePanel, ref shipHM, ref theStiffener, ref xPosition, ref posStiffenerHasResults, ref PosStiffener, ref requirements, ref frameNo, Service);
                // call24_out0 carries the has-results flag into each helper by ref. After each
                // helper it is copied back into posStiffenerHasResults, so each helper starts from
                // the value the previous one left.
                call24_out0 = posStiffenerHasResults;
                ((System.Action)(() => {
                    // Runs inside an immediately invoked Action, which captures these locals.
                    // Because the delegate runs before the next line, the ref writes the helper
                    // makes to the captured variables are already visible when call24_out0 is read
                    // back.
                    var call23_out0 = Call_CHSLC_Aggregation_SaveStiffenerSlendernessResultseddb5f0b_710d_4c92_b970_ee9350c5aa31(ref ___scriptedDiagram_resultsContainer, ref ScantStiffener, ref scriptId, ref xPosition, ref PosStiffener, ref requirements, ref frameNo, ref call24_out0, Service);
                })).Invoke();
                posStiffenerHasResults = call24_out0;
                call24_out0 = posStiffenerHasResults;
                // The yielding helper runs after the slenderness helper and receives the same
                // summaries and requirements, including any changes the slenderness helper made.
                Call_CHSLC_Aggregation_SaveStiffenerYieldingResults9da2f2a9_205e_41de_a131_60ff730d8350(ref ___scriptedDiagram_resultsContainer, ref ScantStiffener, ref scriptId, ref xPosition, ref PosStiffener, ref requirements, ref frameNo, ref call24_out0, Service);
                posStiffenerHasResults = call24_out0;
                call24_out0 = posStiffenerHasResults;
                // The buckling helper runs last, and the flag it leaves decides whether the
                // position is kept.
                Call_CHSLC_Aggregation_SaveStiffenerBucklingResults71eade2b_bde5_4978_948e_8831fcadbf9f(ref ___scriptedDiagram_resultsContainer, ref ScantStiffener, ref scriptId, ref xPosition, ref PosStiffener, ref requirements, ref frameNo, ref call24_out0, Service);
                posStiffenerHasResults = call24_out0;
                // The copy has to wait until all three helpers have finished; otherwise the record
                // would miss the values they set.
                var call29_out1 = Update_TrvStiffener_results(ref PosStiffener, ref PosTrvStiffener, Service);
                // Sets SeaImpactIsOK on the record just built, so it must run after
                // Update_TrvStiffener_results, which creates that object.
                var call30_out1 = Save_sea_impact_requirement8ee029b6_c3b2_4256_b343_329cbef038cc(ref ___scriptedDiagram_resultsContainer, ref theStiffener, ref xPosition, ref PosTrvStiffener, ref seaImpactResult, Service);
                // Adds the record to the panel list when the position has results, and marks the
                // stiffener as having results.
                var call31_out1 = Save_final_result_and_add_to_position_to_summary2ea30017_b37a_42f4_89d4_7325b52d9ba2(ref PosStiffenerSum, ref scantStiffenerHasResults, ref posStiffenerHasResults, ref requirements, ref PosTrvStiffener, Service);
                // Pushes this position's failure, if any, into the stiffener's overall verdict.
                var call32_out1 = Update_scantling_summary66915772_442c_45ad_81ac_600ecd541c1f(ref ScantStiffener, ref PosTrvStiffener, Service);
            }
            // Runs after the x loop, so the stiffener record reflects every position.
            var call35_out1 = Update_trvStiffener_scantling_results(ref ScantTrvStiffener, ref ScantStiffener, Service);
            // Appends the stiffener record only if at least one position was kept.
            var call36_out1 = Add_scantling_summaryf197b274_fd19_48f1_ae3a_0149701bfe6f(ref ScantTRVStiffenerSum, ref ScantTrvStiffener, ref scantStiffenerHasResults, Service);
        }
    }
    // Writes every kept position record across all stiffeners to one table in the group named by
    // panelSummaryPath. ReplaceRemoveRows is false and Mode is left at its default value. The
    // write runs even when the list is empty.
    var call38_parameters = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
    call38_parameters["HDF5Path"] = (System.String)HDF5Path;
    call38_parameters["panelSummaryPath"] = (System.String)panelSummaryPath;
    call38_parameters["PosStiffenerSum"]=(RuleInterfaces.HSLC.ListPositionTrvStiffenerSummary)(PosStiffenerSum);
    (new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { RowIndexFirst = -1, RowCount = -1, ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, HDF5Group = "panelSummaryPath", HDF5Table = "TRVStiffenerSummary", ItemArrayName = "PosStiffenerSum", ItemType = "PositionTrvStiffenerSummary", Mode = default(GALDALOR.ShipRules.Common.HDF5Mode) }).Execute(null, call38_parameters);
    return true;
}
    }
}
