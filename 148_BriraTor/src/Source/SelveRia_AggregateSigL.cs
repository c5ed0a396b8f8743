/*
 * Reads Sigma_L requirement rows through a ReadRuleObjectsFromHDF5 task. When at least four rows
 * come back, it appends one HGReq_SigmaL holding, for each of four Position and SagHog
 * combinations, the row with the smallest margin (Sigma_L_perm minus Sigma_L). RunLinkCompiled
 * initialises the list, runs the reader, takes the list back from the context, and calls
 * Save_largest only when the count check passes.
 */
using System;

using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Source;

/// <summary>
/// Summary description for SelveRia_AggregateSigL.
/// </summary>
public class SelveRia_AggregateSigL : TaskDiagramBase
{
	public static bool DeclareAndInit13fc9631_bece_4a57_a70a_9a1c6ffae0c0(ref ListSigmaLRequirement sigLArray, ref double currUtilization, IRuleService Service = null)
	{
		sigLArray = new ListSigmaLRequirement();
		currUtilization = 0;
		return true;
	}


	public static bool Save_largest99484efb_5cff_4a46_8bc9_ff0af888d84e(ref Interfaces.ListHGReq_SigmaL HGSigmaLArray, ref ListSigmaLRequirement sigLArray, ref Interfaces.HGReq_SigmaL HGreq, ref int i, IRuleService Service = null)
	{
		HGreq = new Interfaces.HGReq_SigmaL();
		// The first four rows seed the four slots in this fixed order, with no check of their
		// Position or SagHog; the count check in RunLinkCompiled guarantees these rows exist.
		HGreq.SigLBotSag = sigLArray[0];
		HGreq.SigLBotHog = sigLArray[1];
		HGreq.SigLEqDkSag = sigLArray[2];
		HGreq.SigLEqDkHog = sigLArray[3];
		i = 4;
		// Scanning starts at index 4 because rows 0 to 3 are already held as the seeds.
		while (i < sigLArray.Count)
		{
    // A row replaces a slot only if its text fields match exactly and its margin is strictly
    // smaller. For example, a slot at 200 - 150 = 50 is replaced by a row at 180 - 140 = 40 but
    // not by one at 50, so on a tie the earlier row stays. Rows that match no slot are skipped.
    if ((sigLArray[i].Position == "Bottom") && (sigLArray[i].SagHog == "Sagging") && ((sigLArray[i].Sigma_L_perm - sigLArray[i].Sigma_L) < (HGreq.SigLBotSag.Sigma_L_perm - HGreq.SigLBotSag.Sigma_L)))
    {
      HGreq.SigLBotSag = sigLArray[i];
    }
    if ((sigLArray[i].Position == "Bottom") && (sigLArray[i].SagHog == "Hogging") && ((sigLArray[i].Sigma_L_perm - sigLArray[i].Sigma_L) < (HGreq.SigLBotHog.Sigma_L_perm - HGreq.SigLBotHog.Sigma_L)))
    {
      HGreq.SigLBotHog = sigLArray[i];
    }
    if ((sigLArray[i].Position == "Equivalent deck line") && (sigLArray[i].SagHog == "Sagging") && ((sigLArray[i].Sigma_L_perm - sigLArray[i].Sigma_L) < (HGreq.SigLEqDkSag.Sigma_L_perm - HGreq.SigLEqDkSag.Sigma_L)))
    {
      HGreq.SigLEqDkSag = sigLArray[i];
    }
    if ((sigLArray[i].Position == "Equivalent deck line") && (sigLArray[i].SagHog == "Hogging") && ((sigLArray[i].Sigma_L_perm - sigLArray[i].Sigma_L) < (HGreq.SigLEqDkHog.Sigma_L_perm - HGreq.SigLEqDkHog.Sigma_L)))
    {
      HGreq.SigLEqDkHog = sigLArray[i];
    }
			i = i + 1;
		}
		// Each call appends exactly one entry, after whatever the caller's list already holds.
		HGSigmaLArray.Add(HGreq);
		return true;
	}


	public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref Interfaces.ListHGReq_SigmaL HGSigmaLArray, IRuleService Service = null)
	{
	  if (Service == null) Service = TaskDiagramBase.GlobalService;
		ListSigmaLRequirement sigLArray = null;
		Interfaces.HGReq_SigmaL HGreq = null;
		double currUtilization = 0;
		int i = 0;
		DeclareAndInit13fc9631_bece_4a57_a70a_9a1c6ffae0c0(ref sigLArray, ref currUtilization, Service);
		DualRuleTaskExecutionContext ruleExecutionContext28 = new DualRuleTaskExecutionContext();
		(ruleExecutionContext28)["HDF5Path"] = HDF5Path;
		(ruleExecutionContext28)["HGSPath"] = HGSPath;
		(ruleExecutionContext28)["sigLArray"] = sigLArray;
		(ruleExecutionContext28)["XPosMM"] = XPosMM;
		GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 ruleTask28 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
		ruleTask28.HDF5Group = "HGSPath";
		ruleTask28.HDF5Table = "Sigma_L";
		ruleTask28.ItemArrayName = "sigLArray";
		ruleTask28.ItemType = "Scripting.SigmaLRequirement";
		// Unlike the Sigma_hg and Sigma_v readers, this reader uses column index 0 for the XPosMM
		// key replacement.
		ruleTask28.ReplaceKeyColumnIndex = 0;
		ruleTask28.ReplaceKeyVariableName = "XPosMM";
		ruleTask28.RowCount = -1;
		ruleTask28.RowIndexFirst = -1;
		ruleTask28.Execute(null, ruleExecutionContext28);
		sigLArray = (ListSigmaLRequirement)(ruleExecutionContext28)["sigLArray"];
    // With fewer than four rows, HGSigmaLArray is left unchanged, since the seeding step indexes
    // rows 0 to 3.
    if (sigLArray.Count >= 4)
    {
      Save_largest99484efb_5cff_4a46_8bc9_ff0af888d84e(ref HGSigmaLArray, ref sigLArray, ref HGreq, ref i, Service);
    }
		return true;
	}
}
