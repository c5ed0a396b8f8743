/*
 * Reads tau_hg requirement rows from an HDF5 table and reports, for each load scenario, the single
 * row with the highest utilization, meaning the absolute value of Tau_hg / Tau_hg_perm.
 * RunLinkCompiled drives the whole run and calls the static helpers in a fixed order. The helpers
 * share their state only through ref locals: the row cursor iRow, the best index iSaveSea, the
 * best value MaxSea and currUtilization. Each winning row is wrapped in a fresh HGReq_TauHG and
 * appended to the caller's HGTauHGArray, which must already exist because items are added to it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Interfaces = BriraTor.Interfaces;


using DualRuleTaskExecutionContext = GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext;
using Int32 = System.Int32;
using IRuleService = GALDALOR.ShipRules.Common.IRuleService;
using PcUtils = OBBEBEX.ShipRules.PanelCalcComponent.PcUtils;
#nullable disable

namespace BriraTor.Source
{
using RuleInterfaces = RuleInterfaces.MELVENIX_RV5;
  public class SelveRia_AggregateTauHg : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    // DEPENDENCIES -------------------------------------------------------

    public static bool DeclareAndInit7f474693_cf99_499a_ad96_409daf9fe606(ref RuleInterfaces.ListTauHgRequirement tauHgArray, ref Double currUtilization, ref RuleInterfaces.TauHgRequirement nullReq, IRuleService Service = null)
    {
      // Data Mappings 0 - Debug
      tauHgArray = new RuleInterfaces.ListTauHgRequirement();
      currUtilization = 0;
      nullReq = new RuleInterfaces.TauHgRequirement();
      nullReq.LoadScenario = "N/A";
      nullReq.LoadingCondition = "";
      nullReq.LoadCase = "";
      nullReq.Panel = "";
      nullReq.Plate = "";
      nullReq.Tau_hg = 0.0;
      nullReq.Tau_hg_perm = 0.0;
      nullReq.RequirementOK = "N/A";
      return true;
    }
    /// <summary>
    /// Collects the LoadScenario values of all rows, using the list returned by
    /// PcUtils.SelectProperty. RunLinkCompiled loops over that list once per entry.
    /// </summary>
    public static bool Get_load_scenariosfb302748_ece2_447d_a621_272a885ae813(ref RuleInterfaces.ListTauHgRequirement tauHgArray, ref List<object> oLoadScenarios, IRuleService Service = null)
    {
      // Data Mappings 0 - Debug
      oLoadScenarios = (List<object>)PcUtils.SelectProperty(tauHgArray, "LoadScenario", true);
      return true;
    }
    /// <summary>
    /// Unboxes the current scenario object to a string. It then gathers the rows that PcUtils.Where
    /// selects on the LoadScenario property with that value.
    /// </summary>
    public static bool Get_requirements4e9b6c8d_79c4_4634_ad58_cc594e503fba(ref RuleInterfaces.ListTauHgRequirement tauHgArray, ref object oLoadScenario, ref string loadScenario, ref List<object> oRequirements, IRuleService Service = null)
    {
      // Data Mappings 0 - Debug
      loadScenario = (string)oLoadScenario;
      oRequirements = (List<object>)PcUtils.Where(tauHgArray, "LoadScenario", loadScenario);
      return true;
    }
    /// <summary>
    /// Builds a new HGReq_TauHG for each scenario so that items already added to HGTauHGArray are
    /// never overwritten.
    /// </summary>
    public static bool PrepareResultArray83922c74_e195_4bf4_bf65_fd7efe0625e2(ref Interfaces.HGReq_TauHG hGTauHG, ref string loadScenario, ref List<object> oRequirements, ref Int32 nAllReq, ref Int32 iRow, ref Int32 iSaveSea, ref Double MaxSea, IRuleService Service = null)
    {
      // Data Mappings 0 - Debug
      hGTauHG = new Interfaces.HGReq_TauHG();
      hGTauHG.Operation = PcUtils.LoadScenarioDisplayText(loadScenario);
      nAllReq = oRequirements.Count;
      iRow = 0;
      iSaveSea = -1;
      // A very low start value means the first finite utilization always replaces it. After
      // Math.Abs that value is zero or more.
      MaxSea = -1e+20;
      return true;
    }
    /// <summary>
    /// The row must be a TauHgRequirement. Otherwise `as` yields null and reading LoadScenario
    /// throws.
    /// </summary>
    public static bool CaseInfo58b07e88_58e5_479b_ae3d_96255c481941(ref RuleInterfaces.TauHgRequirement requirement, ref List<object> oRequirements, ref Int32 iRow, ref String LS, IRuleService Service = null)
    {
      // Data Mappings 0 - Debug
      requirement = oRequirements[iRow] as RuleInterfaces.TauHgRequirement;
      LS = requirement.LoadScenario;
      return true;
    }
    public static bool Current_utilizationb90577bf_8c9b_48a9_a665_28f7c6ad8143(ref RuleInterfaces.TauHgRequirement requirement, ref Double currUtilization, IRuleService Service = null)
    {
      Double tau_hg = requirement.Tau_hg;
      Double tau_hg_perm = requirement.Tau_hg_perm;
      // Example: Tau_hg -120 and Tau_hg_perm 150 give -0.8, and the absolute value is 0.8. A zero
      // Tau_hg_perm gives infinity, or NaN when Tau_hg is also zero.
      currUtilization = tau_hg / tau_hg_perm;
      // Formula 0
      currUtilization = Math.Abs(currUtilization);
      return true;
    }
    /// <summary>
    /// The strict &gt; comparison keeps the earliest row on ties: utilizations 0.4, 0.9, 0.9 leave
    /// iSaveSea at 1. A NaN utilization never passes this test.
    /// </summary>
    public static bool Save_largest20f20ffe_1c87_4674_9761_cc4c8f93a268(ref Double currUtilization, ref Int32 iRow, ref Int32 iSaveSea, ref Double MaxSea, IRuleService Service = null)
    {
      // Sequence 0 - If Begin
      if (currUtilization > MaxSea)
      {
        // Data Mappings 0 - Debug
        MaxSea = currUtilization;
        iSaveSea = iRow;
      }
      // Sequence 1 - If End
      return true;
    }
    public static bool iRow__76a15101_b75a_496a_a6cb_5a0102d3a954(ref Int32 iRow, IRuleService Service = null)
    {
      // Formula 0
      iRow = iRow + 1;
      return true;
    }
    /// <summary>
    /// iSaveSea stays -1 when no row beat the start value, for example when every utilization is
    /// NaN. In that case no entry is added for the scenario.
    /// </summary>
    public static bool Save_largest26245e2b_be9b_42d3_a6ed_bcc2eaef7feb(ref Interfaces.ListHGReq_TauHG HGTauHGArray, ref Interfaces.HGReq_TauHG hGTauHG, ref List<object> oRequirements, ref Int32 iSaveSea, IRuleService Service = null)
    {
      // Sequence 0 - If Begin
      if (iSaveSea > (-1))
      {
        // Data Mappings 0 - Debug
        hGTauHG.TauHG = oRequirements[iSaveSea] as RuleInterfaces.TauHgRequirement;
        HGTauHGArray.Add(hGTauHG);
      }
      // Sequence 1 - If End
      return true;
    }

    // PUBLIC API ---------------------------------------------------------

    public static bool RunLinkCompiled(ref System.String HGSPath, ref System.String HDF5Path, ref System.Double XPosMM, ref Interfaces.ListHGReq_TauHG HGTauHGArray, IRuleService Service = null)
    {
      // Falls back to the inherited GlobalService when the caller passes none.
      if (Service == null)
        Service = GlobalService;

      // Data
      RuleInterfaces.ListTauHgRequirement tauHgArray = null;
      RuleInterfaces.TauHgRequirement requirement = null;
      Interfaces.HGReq_TauHG hGTauHG = null;
      Double currUtilization = 0;
      RuleInterfaces.TauHgRequirement nullReq = null;

      DeclareAndInit7f474693_cf99_499a_ad96_409daf9fe606(ref tauHgArray, ref currUtilization, ref nullReq, Service);

      // Adapters
      DualRuleTaskExecutionContext IDualRuleTaskExecutionContext = new DualRuleTaskExecutionContext();
      // The reader task below looks up its inputs and writes its output through these named
      // context entries, so the keys must match the strings in its settings.
      IDualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
      IDualRuleTaskExecutionContext["HGSPath"] = HGSPath;
      IDualRuleTaskExecutionContext["tauHgArray"] = tauHgArray;
      IDualRuleTaskExecutionContext["XPosMM"] = XPosMM;

      // Read from file
      new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "HGSPath",
        HDF5Table = "Tau_hg",
        ItemArrayName = "tauHgArray",
        ItemType = "Scripting.TauHgRequirement",
        ReplaceKeyColumnIndex = 5,
        ReplaceKeyVariableName = "XPosMM",
        RowCount = -1,
        RowIndexFirst = -1
      }.Execute(null, IDualRuleTaskExecutionContext);

      // The filled list is read back from the context entry, because the reader delivers its
      // result there and not through the local variable.
      tauHgArray = (RuleInterfaces.ListTauHgRequirement)IDualRuleTaskExecutionContext["tauHgArray"];

      // When the table yields no rows, the method returns true and leaves HGTauHGArray unchanged.
      if ((tauHgArray as List<RuleInterfaces.TauHgRequirement>).Count > (0))
      {
        // Execute query node
        List<object> oLoadScenarios = null;
        Get_load_scenariosfb302748_ece2_447d_a621_272a885ae813(ref tauHgArray, ref oLoadScenarios, Service);
        // Sequence 0 - For Each Begin
        for (int oLoadScenario_idx = 0, oLoadScenario_idx_End = oLoadScenarios.Count; oLoadScenario_idx < oLoadScenario_idx_End; oLoadScenario_idx++)
        {
          // Open slices
          object oLoadScenario = null;
          oLoadScenario = oLoadScenarios[oLoadScenario_idx];

          // Insert slice handling
          string loadScenario = "";
          List<object> oRequirements = null;
          Get_requirements4e9b6c8d_79c4_4634_ad58_cc594e503fba(ref tauHgArray, ref oLoadScenario, ref loadScenario, ref oRequirements, Service);

          // Filter
          if (oRequirements.Count > (0))
          {
            // Prepare Result Array - assign HGTauHGArray
            int nAllReq = 0;
            int iRow = 0;
            string LS = "";
            Int32 iSaveSea = 0;
            Double MaxSea = 0;
            PrepareResultArray83922c74_e195_4bf4_bf65_fd7efe0625e2(ref hGTauHG, ref loadScenario, ref oRequirements, ref nAllReq, ref iRow, ref iSaveSea, ref MaxSea, Service);
            // Sequence 0 - While Begin
            while (iRow < nAllReq)
            {
              // Case Info - assign requirement
              CaseInfo58b07e88_58e5_479b_ae3d_96255c481941(ref requirement, ref oRequirements, ref iRow, ref LS, Service);
              // Current utilization
              Current_utilizationb90577bf_8c9b_48a9_a665_28f7c6ad8143(ref requirement, ref currUtilization, Service);
              // Save largest
              Save_largest20f20ffe_1c87_4674_9761_cc4c8f93a268(ref currUtilization, ref iRow, ref iSaveSea, ref MaxSea, Service);
              // iRow++
              iRow__76a15101_b75a_496a_a6cb_5a0102d3a954(ref iRow, Service);
            }
            // Sequence 0 - While End
            // Save largest - save in HGTauHGArray
            Save_largest26245e2b_be9b_42d3_a6ed_bcc2eaef7feb(ref HGTauHGArray, ref hGTauHG, ref oRequirements, ref iSaveSea, Service);
          }
        }
        // Sequence 0 - For Each End
      }
      return true;
    }
  }
}
