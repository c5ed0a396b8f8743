/*
 * Reads Sigma_hg requirement rows through a ReadRuleObjectsFromHDF5 task. For each LoadScenario
 * value found among those rows, it appends one HGReq_SigmaHG that holds the row with the largest
 * absolute ratio of Sigma_hg to Sigma_hg_perm. RunLinkCompiled runs the steps in order:
 * initialise, read, collect scenario values, filter rows per scenario, reset the running maximum,
 * scan the rows, then store the winner. The step methods share state only through the ref locals
 * that RunLinkCompiled passes to them, so each step must run after the step that sets its inputs.
 */
using System;
using System.Collections.Generic;

using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Source;

/// <summary>
/// Summary description for SelveRia_AggregateSigHg.
/// </summary>
public class SelveRia_AggregateSigHg : TaskDiagramBase
{
	public static bool DeclareAndInitc1d91311_38ff_49b0_8d2f_48ee91b9493c(ref ListSigmaHgRequirement sigHgArray, ref double currUtilization, ref SigmaHgRequirement nullReq, IRuleService Service = null)
	{
		// The new list is placed in the execution context under the key sigHgArray before the
		// reader runs, and the result is fetched back from the same key.
		sigHgArray = new ListSigmaHgRequirement();
		currUtilization = 0;
		nullReq = new SigmaHgRequirement();
		nullReq.LoadScenario = "N/A";
		nullReq.LoadingCondition = "";
		nullReq.LoadCase = "";
		nullReq.Panel = "";
		nullReq.Plate = "";
		nullReq.Sigma_hg = 0;
		nullReq.Sigma_hg_perm = 0;
		nullReq.RequirementOK = "N/A";
		return true;
	}


	public static bool Get_load_scenariosec540c9b_60e0_4c9a_b48d_d939b5e1a280(ref ListSigmaHgRequirement sigHgArray, ref List<object> oLoadScenarios, IRuleService Service = null)
	{
    // Each collected LoadScenario value drives one pass of the outer loop in RunLinkCompiled; the
    // cast throws InvalidCastException if the result is not a List<object>.
    oLoadScenarios = (List<object>)PcUtils.SelectProperty(sigHgArray, "LoadScenario", true);
		return true;
	}


	public static bool Get_requirements5901583d_0346_4d1b_9ed4_fe820f8be8ae(ref ListSigmaHgRequirement sigHgArray, ref object oLoadScenario, ref string loadScenario, ref List<object> oRequirements, IRuleService Service = null)
	{
    loadScenario = (string) oLoadScenario;
		// Keeps only the rows whose LoadScenario equals the current value, giving the group that
		// is scanned for its largest utilization.
		oRequirements = (List<object>)PcUtils.Where(sigHgArray, "LoadScenario", loadScenario);
		return true;
	}


	public static bool PrepareResultArraya0d059a7_cee9_41d8_a1b3_16f2c35e31b3(ref Interfaces.HGReq_SigmaHG hGSigmaHG, ref string loadScenario, ref List<object> oRequirements, ref int nAllReq, ref int iRow, ref int iSaveSea, ref double MaxSea, IRuleService Service = null)
	{
		// A fresh HGReq_SigmaHG per scenario keeps each entry added to HGSigmaHGArray a separate
		// object; reusing one object would make every entry show the last scenario's result.
		hGSigmaHG = new Interfaces.HGReq_SigmaHG();
    hGSigmaHG.Operation = PcUtils.LoadScenarioDisplayText(loadScenario);
    nAllReq = oRequirements.Count;
    iRow = 0;
    iSaveSea = -1;
    // iSaveSea = -1 means no row has been chosen yet, and MaxSea starts far below any absolute
    // ratio, so the first row with a real utilization always replaces it.
    MaxSea = -1.0e20;
		return true;
	}


	public static bool CaseInfoc31727f0_3efe_4db3_a719_74518e3d24f1(ref SigmaHgRequirement requirement, ref List<object> oRequirements, ref int iRow, ref string LS, IRuleService Service = null)
	{
    requirement = oRequirements[iRow] as SigmaHgRequirement;
    LS = requirement.LoadScenario;
		return true;
	}


	public static bool Current_utilization(ref SigmaHgRequirement requirement, ref double currUtilization, IRuleService Service = null)
	{
		// Utilization is |Sigma_hg / Sigma_hg_perm|; for example, Sigma_hg = -120 and
		// Sigma_hg_perm = 150 give 0.8. A zero Sigma_hg_perm gives infinity in double arithmetic,
		// or NaN if Sigma_hg is also zero, and NaN never passes the comparison in Save_largest.
		currUtilization = Math.Abs(requirement.Sigma_hg / requirement.Sigma_hg_perm);
		return true;
	}


	public static bool Save_largest(ref double currUtilization, ref int iRow, ref int iSaveSea, ref double MaxSea, IRuleService Service = null)
	{
    // The strict greater-than keeps the earliest row on a tie: with utilizations 0.8, 0.9, 0.9 the
    // saved index is 1.
    if (currUtilization > MaxSea)
    {
      MaxSea = currUtilization;
      iSaveSea = iRow;
    }
		return true;
	}


	public static bool iRow__91e6b4f0_fe6e_45f3_880b_4e180090ce9b(ref int iRow, IRuleService Service = null)
	{
		iRow = iRow + 1;
		return true;
	}


	public static bool Save_largesteb3b6a9f_ef7f_40a1_ae58_d3fe05516d08(ref Interfaces.ListHGReq_SigmaHG HGSigmaHGArray, ref Interfaces.HGReq_SigmaHG hGSigmaHG, ref List<object> oRequirements, ref int iSaveSea, IRuleService Service = null)
	{
    // Nothing is added for a scenario whose rows never beat the starting maximum, for example when
    // every utilization is NaN.
    if (iSaveSea > -1)
    {
      hGSigmaHG.SigmaHG = oRequirements[iSaveSea] as SigmaHgRequirement;
      HGSigmaHGArray.Add(hGSigmaHG);
    }
		return true;
	}


	public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref Interfaces.ListHGReq_SigmaHG HGSigmaHGArray, IRuleService Service = null)
	{
	  if (Service == null) Service = TaskDiagramBase.GlobalService;
		ListSigmaHgRequirement sigHgArray = null;
		SigmaHgRequirement requirement = null;
		Interfaces.HGReq_SigmaHG hGSigmaHG = null;
		double currUtilization = 0;
		SigmaHgRequirement nullReq = null;
		DeclareAndInitc1d91311_38ff_49b0_8d2f_48ee91b9493c(ref sigHgArray, ref currUtilization, ref nullReq, Service);
		DualRuleTaskExecutionContext ruleExecutionContext38 = new DualRuleTaskExecutionContext();
		(ruleExecutionContext38)["HDF5Path"] = HDF5Path;
		(ruleExecutionContext38)["HGSPath"] = HGSPath;
		(ruleExecutionContext38)["sigHgArray"] = sigHgArray;
		(ruleExecutionContext38)["XPosMM"] = XPosMM;
		GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 ruleTask38 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
		// HDF5Group and ItemArrayName are literal names that match the context keys written above
		// (HGSPath, sigHgArray), and ReplaceKeyVariableName names the XPosMM key.
		ruleTask38.HDF5Group = "HGSPath";
		ruleTask38.HDF5Table = "Sigma_hg";
		ruleTask38.ItemArrayName = "sigHgArray";
		ruleTask38.ItemType = "Scripting.SigmaHgRequirement";
		ruleTask38.ReplaceKeyColumnIndex = 5;
		ruleTask38.ReplaceKeyVariableName = "XPosMM";
		ruleTask38.RowCount = -1;
		ruleTask38.RowIndexFirst = -1;
		ruleTask38.Execute(null, ruleExecutionContext38);
		// The list is taken back from the context rather than from the local, so whatever the task
		// stores under sigHgArray is what gets aggregated.
		sigHgArray = (ListSigmaHgRequirement)(ruleExecutionContext38)["sigHgArray"];
    if (sigHgArray.Count > 0)
    {
      List<object> oLoadScenarios = null;

      Get_load_scenariosec540c9b_60e0_4c9a_b48d_d939b5e1a280(ref sigHgArray, ref oLoadScenarios, Service);
      for (int i = 0; i < oLoadScenarios.Count; ++i)
      {
        var oLoadScenario = oLoadScenarios[i];
        string loadScenario = "";
        List<object> oRequirements = null;

        Get_requirements5901583d_0346_4d1b_9ed4_fe820f8be8ae(ref sigHgArray, ref oLoadScenario, ref loadScenario, ref oRequirements, Service);
        if (oRequirements.Count > 0)
        {
          int nAllReq = 0;
          int iRow = 0;
          string LS = "";
          int iSaveSea = 0;
          double MaxSea = 0;

          // Replaces the zero starting values above with the per-scenario reset.
          PrepareResultArraya0d059a7_cee9_41d8_a1b3_16f2c35e31b3(ref hGSigmaHG, ref loadScenario, ref oRequirements, ref nAllReq, ref iRow, ref iSaveSea, ref MaxSea, Service);
          while (iRow < nAllReq)
          {
            CaseInfoc31727f0_3efe_4db3_a719_74518e3d24f1(ref requirement, ref oRequirements, ref iRow, ref LS, Service);
            Current_utilization(ref requirement, ref currUtilization, Service);
            Save_largest(ref currUtilization, ref iRow, ref iSaveSea, ref MaxSea, Service);
            iRow__91e6b4f0_fe6e_45f3_880b_4e180090ce9b(ref iRow, Service);
          }
          // Runs once per scenario after its scan, so HGSigmaHGArray gains at most one entry per
          // LoadScenario value; entries already in the caller's list are kept.
          Save_largesteb3b6a9f_ef7f_40a1_ae58_d3fe05516d08(ref HGSigmaHGArray, ref hGSigmaHG, ref oRequirements, ref iSaveSea, Service);
        }
      }
    }
		return true;
	}
}
