/*
 * Reads Sigma_v requirement rows through a ReadRuleObjectsFromHDF5 task and groups them by their
 * LoadScenario value. For each group, it appends one HGReq_SigmaV that carries the row with the
 * largest absolute ratio of Sigma_v to Sigma_v_perm and the scenario's display text.
 * RunLinkCompiled calls the step methods in a fixed order and passes state between them only
 * through ref locals. Per scenario, PrepareResultArray must run before the row loop, because it
 * sets the loop bound, the starting maximum and the "none chosen" index.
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
/// Summary description for SelveRia_AggregateSigV.
/// </summary>
public class SelveRia_AggregateSigV : TaskDiagramBase
{
	public static bool DeclareAndInit0c67e6e1_107a_4c27_9cc8_f99d42eeee13(ref ListSigmaVRequirement sigVArray, ref double currUtilization, ref SigmaVRequirement nullReq, IRuleService Service = null)
	{
		// Only sigVArray goes into the execution context; the reader's output replaces it
		// afterwards.
		sigVArray = new ListSigmaVRequirement();
		currUtilization = 0;
		nullReq = new SigmaVRequirement();
		nullReq.LoadScenario = "N/A";
		nullReq.LoadingCondition = "";
		nullReq.LoadCase = "";
		nullReq.Panel = "";
		nullReq.Plate = "";
		nullReq.Sigma_v = 0;
		nullReq.Sigma_v_perm = 0;
		nullReq.RequirementOK = "N/A";
		return true;
	}


	public static bool Get_load_scenarios0f321363_626d_4583_a188_da83daa48dc9(ref ListSigmaVRequirement sigVArray, ref List<object> oLoadScenarios, IRuleService Service = null)
	{
    // The collected values set how many times the outer loop in RunLinkCompiled runs; the cast
    // throws InvalidCastException if SelectProperty returns another type.
    oLoadScenarios = (List<object>)PcUtils.SelectProperty(sigVArray, "LoadScenario", true);
		return true;
	}


	public static bool Get_requirements2feea4af_5133_43f1_83fe_94ef69b5db78(ref ListSigmaVRequirement sigVArray, ref object oLoadScenario, ref string loadScenario, ref List<object> oRequirements, IRuleService Service = null)
	{
    loadScenario = (string) oLoadScenario;
		// Selects the rows whose LoadScenario equals the current value; only this subset is
		// scanned for the maximum.
		oRequirements = (List<object>)PcUtils.Where(sigVArray, "LoadScenario", loadScenario);
		return true;
	}


	public static bool PrepareResultArray6d24bc83_971c_4b9f_9d50_d6b384cc43da(ref Interfaces.HGReq_SigmaV hGSigmaV, ref string loadScenario, ref List<object> oRequirements, ref int nAllReq, ref int iRow, ref int iSaveSea, ref double MaxSea, IRuleService Service = null)
	{
		// Creating the result object per scenario stops later scenarios from overwriting entries
		// already appended to HGSigmaVArray.
		hGSigmaV = new Interfaces.HGReq_SigmaV();
    hGSigmaV.Operation = PcUtils.LoadScenarioDisplayText(loadScenario);
    nAllReq = oRequirements.Count;
    iRow = 0;
    iSaveSea = -1;
    // The -1 index and the -1.0e20 maximum let the first row with a finite or infinite utilization
    // win, since every absolute ratio is at least 0.
    MaxSea = -1.0e20;
		return true;
	}


	public static bool CaseInfo13b666bf_74df_422a_9625_daddba2f4a6a(ref SigmaVRequirement requirement, ref List<object> oRequirements, ref int iRow, ref string LS, IRuleService Service = null)
	{
    // iRow indexes the filtered subset, not sigVArray, so the saved index later refers to
    // oRequirements.
    requirement = oRequirements[iRow] as SigmaVRequirement;
    LS = requirement.LoadScenario;
		return true;
	}


	public static bool Current_utilization7ee437e5_1b3a_4b95_b7e3_474266969dc0(ref SigmaVRequirement requirement, ref double currUtilization, IRuleService Service = null)
	{
		// For example, Sigma_v = 90 and Sigma_v_perm = -100 give 0.9. If Sigma_v_perm is zero, the
		// result is infinity, or NaN when Sigma_v is also zero.
		currUtilization = Math.Abs(requirement.Sigma_v / requirement.Sigma_v_perm);
		return true;
	}


	public static bool Save_largestdcd8df98_399b_44e0_80bb_38cd78d23b5c(ref double currUtilization, ref int iRow, ref int iSaveSea, ref double MaxSea, IRuleService Service = null)
	{
    // Only a strictly larger value moves the saved index, so the first of equal maxima is kept,
    // and NaN is never saved.
    if (currUtilization > MaxSea)
    {
      MaxSea = currUtilization;
      iSaveSea = iRow;
    }
		return true;
	}


	public static bool iRow__2d76c250_0d9c_4614_b224_fd3ef88c0d4d(ref int iRow, IRuleService Service = null)
	{
		// Advancing here is what ends the while loop in RunLinkCompiled once iRow reaches nAllReq.
		iRow = iRow + 1;
		return true;
	}


	public static bool Save_largest7e0873bb_c593_4666_b8b0_a73e5336dfdf(ref Interfaces.ListHGReq_SigmaV HGSigmaVArray, ref Interfaces.HGReq_SigmaV hGSigmaV, ref List<object> oRequirements, ref int iSaveSea, IRuleService Service = null)
	{
    // A scenario with no saved row adds nothing, so HGSigmaVArray can have fewer entries than
    // there are scenario values.
    if (iSaveSea > -1)
    {
      hGSigmaV.SigmaV = oRequirements[iSaveSea] as SigmaVRequirement;
      HGSigmaVArray.Add(hGSigmaV);
    }
		return true;
	}


	public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref Interfaces.ListHGReq_SigmaV HGSigmaVArray, IRuleService Service = null)
	{
	  if (Service == null) Service = TaskDiagramBase.GlobalService;
		ListSigmaVRequirement sigVArray = null;
		SigmaVRequirement requirement = null;
		Interfaces.HGReq_SigmaV hGSigmaV = null;
		double currUtilization = 0;
		SigmaVRequirement nullReq = null;
		DeclareAndInit0c67e6e1_107a_4c27_9cc8_f99d42eeee13(ref sigVArray, ref currUtilization, ref nullReq, Service);
		DualRuleTaskExecutionContext ruleExecutionContext41 = new DualRuleTaskExecutionContext();
		(ruleExecutionContext41)["HDF5Path"] = HDF5Path;
		(ruleExecutionContext41)["HGSPath"] = HGSPath;
		(ruleExecutionContext41)["sigVArray"] = sigVArray;
		(ruleExecutionContext41)["XPosMM"] = XPosMM;
		GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 ruleTask41 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
		// The group and array name are literal context keys that match the entries set above, and
		// column index 5 pairs with the XPosMM key.
		ruleTask41.HDF5Group = "HGSPath";
		ruleTask41.HDF5Table = "Sigma_v";
		ruleTask41.ItemArrayName = "sigVArray";
		ruleTask41.ItemType = "Scripting.SigmaVRequirement";
		ruleTask41.ReplaceKeyColumnIndex = 5;
		ruleTask41.ReplaceKeyVariableName = "XPosMM";
		ruleTask41.RowCount = -1;
		ruleTask41.RowIndexFirst = -1;
		ruleTask41.Execute(null, ruleExecutionContext41);
		// The list is read back from the context after Execute, so the aggregation uses whatever
		// the task left under sigVArray.
		sigVArray = (ListSigmaVRequirement)(ruleExecutionContext41)["sigVArray"];
    // An empty read skips all aggregation and leaves HGSigmaVArray untouched.
    if (sigVArray.Count > 0)
    {
      List<object> oLoadScenarios = null;

      Get_load_scenarios0f321363_626d_4583_a188_da83daa48dc9(ref sigVArray, ref oLoadScenarios, Service);
      for (int i = 0; i < oLoadScenarios.Count; ++i)
      {
        var oLoadScenario = oLoadScenarios[i];
        string loadScenario = "";
        List<object> oRequirements = null;

        Get_requirements2feea4af_5133_43f1_83fe_94ef69b5db78(ref sigVArray, ref oLoadScenario, ref loadScenario, ref oRequirements, Service);
        if (oRequirements.Count > 0)
        {
          int nAllReq = 0;
          int iRow = 0;
          string LS = "";
          int iSaveSea = 0;
          double MaxSea = 0;

          PrepareResultArray6d24bc83_971c_4b9f_9d50_d6b384cc43da(ref hGSigmaV, ref loadScenario, ref oRequirements, ref nAllReq, ref iRow, ref iSaveSea, ref MaxSea, Service);
          while (iRow < nAllReq)
          {
            CaseInfo13b666bf_74df_422a_9625_daddba2f4a6a(ref requirement, ref oRequirements, ref iRow, ref LS, Service);
            Current_utilization7ee437e5_1b3a_4b95_b7e3_474266969dc0(ref requirement, ref currUtilization, Service);
            Save_largestdcd8df98_399b_44e0_80bb_38cd78d23b5c(ref currUtilization, ref iRow, ref iSaveSea, ref MaxSea, Service);
            iRow__2d76c250_0d9c_4614_b224_fd3ef88c0d4d(ref iRow, Service);
          }
          // Called once per non-empty scenario after its scan; it appends to the caller's list
          // without clearing earlier entries.
          Save_largest7e0873bb_c593_4666_b8b0_a73e5336dfdf(ref HGSigmaVArray, ref hGSigmaV, ref oRequirements, ref iSaveSea, Service);
        }
      }
    }
		return true;
	}
}
