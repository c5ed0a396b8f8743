/*
 * Reads the table of highest tw requirements for stiffeners from an HDF5 result file. This happens
 * only when the report selection has a selected leaf for the frame named TrvBhd that is a
 * stiffener table with ResultTable "Yielding tw req". The leaves are scanned in order up to the
 * first match. A match runs a ReadRuleObjectsFromHDF5 task through a context holding HDF5Path,
 * yieldingPath and the output list, and the list is then read back from that context. The output
 * list is created fresh on each call and becomes null when empty, whether the table was unselected
 * or had no rows. A console line reports the outcome.
 */
using System;
using System.Runtime.CompilerServices;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.CASLanguage.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.BasisScripting;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.Hull;
using GALDALOR.Nauticus.Hull.LoadModel;
using GALDALOR.Nauticus.Hull.MainScantlingApplication;
using GALDALOR.Nauticus.Hull.Meshing;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.ModelLink;
using GALDALOR.Nauticus.Hull.MooringModel;
using GALDALOR.Nauticus.Hull.Report;
using GALDALOR.ShipRules.Builtin;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.WordAddIn;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Helpers;
using GALDALOR.ShipRules.Common.Messaging;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.POC;
using ObbeBexHydrodynamics;
using GALDALOR.ShipRules.HullHydroStruct;
using RuleInterfaces.Mooring;
using GALDALOR.ShipRules.Scripting;
using GALDALOR.ShipRules.Report;
using IRuleInterfacesCSRH = RuleInterfaces.CSRH;
using IRuleServiceCommon = GALDALOR.ShipRules.Common.IRuleService;
namespace CTasks_CSRH_WordTrvBhdReport.Source;
using System;
using System.Runtime.CompilerServices;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.CASLanguage.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.BasisScripting;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.Hull;
using GALDALOR.Nauticus.Hull.LoadModel;
using GALDALOR.Nauticus.Hull.MainScantlingApplication;
using GALDALOR.Nauticus.Hull.Meshing;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.ModelLink;
using GALDALOR.Nauticus.Hull.MooringModel;
using GALDALOR.Nauticus.Hull.Report;
using GALDALOR.ShipRules.Builtin;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.WordAddIn;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Helpers;
using GALDALOR.ShipRules.Common.Messaging;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.POC;
using ObbeBexHydrodynamics;
using GALDALOR.ShipRules.HullHydroStruct;
using RuleInterfaces.Mooring;
using GALDALOR.ShipRules.Scripting;
using GALDALOR.ShipRules.Report;
using IRuleInterfacesCSRH = RuleInterfaces.CSRH;
using IRuleServiceCommon = GALDALOR.ShipRules.Common.IRuleService;
public class CCSRH_WordTrvBhdReport_GetYieldingTwReq : TaskDiagramBase
{
	/// <summary>
	/// Discards the caller's list, so every call starts from an empty one.
	/// </summary>
	public static bool InitializeResultArrays1c0d5257_804a_4f00_b2b7_4c74f893e0fd(ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldTwReqResArr, IRuleServiceCommon Service = null)
	{
		System.Console.WriteLine("Start: Reading yielding tw requirements");
		stiffenerYieldTwReqResArr = new IRuleInterfacesCSRH.ListStiffenerYieldingResults();
		return true;
	}
	/// <summary>
	/// ContentSelection must not be null, because its Length sets how many leaves the loop may
	/// test.
	/// </summary>
	public static bool PrepareLeavesLoop4f061412_b191_4d04_befe_d67c8bd31d09(ref WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, IRuleServiceCommon Service = null)
	{
		isIncluded = false;
		iLeaf = 0;
		LeavesCount = ContentSelection.Length;
		return true;
	}
	/// <summary>
	/// ResultTable must equal "Yielding tw req" exactly, using an ordinal, case-sensitive
	/// comparison. iLeaf always advances, which keeps the loop bounded.
	/// </summary>
	public static bool CheckLeaf7ca22bdd_c6fb_491f_8e3a_0988c93b1de1(ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref WordReportContentLeaf leaf, IRuleServiceCommon Service = null)
	{
		leaf = ContentSelection[iLeaf];
		if (leaf.TableSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Yielding tw req")
		{
			isIncluded = true;
		}
		iLeaf++;
		return true;
	}
	/// <summary>
	/// Replaces an empty list with null, so later code only sees null or a list that has rows.
	/// </summary>
	public static bool CheckResultArraysc9fd5a91_fee5_4d7f_9adb_b32e42bee826(ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldTwReqResArr, IRuleServiceCommon Service = null)
	{
		if (stiffenerYieldTwReqResArr.Count == 0)
		{
			stiffenerYieldTwReqResArr = null;
		}
		return true;
	}
	/// <summary>
	/// Called after CheckResultArrays, so null here means no rows, for either reason.
	/// </summary>
	public static bool DebugInfo9a236471_db37_40a9_aff9_a1e8e8d9f568(ref string yieldingPath, ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldTwReqResArr, IRuleServiceCommon Service = null)
	{
		if (stiffenerYieldTwReqResArr == null)
		{
			System.Console.WriteLine("Added no stiffener yielding tw requirement lines at " + yieldingPath);
		}
		else
		{
			System.Console.WriteLine("Added " + stiffenerYieldTwReqResArr.Count.ToString() + " plate stiffener yielding tw requirement lines at " + yieldingPath);
		}
		return true;
	}



	// Main Task code
	public static bool RunLinkCompiled(ref string yieldingPath, ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldTwReqResArr, ref string HDF5Path, ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, IRuleServiceCommon Service = null)
	{
		
		// Falls back to GlobalService when no service is passed. The resolved service goes to
		// every helper.
		IRuleServiceCommon srv_ = Service ?? TaskDiagramBase.GlobalService;
		Service = srv_; // Force resolution
		
		bool isIncluded = false;
		int iLeaf = 0;
		int LeavesCount = 0;
		InitializeResultArrays1c0d5257_804a_4f00_b2b7_4c74f893e0fd(ref stiffenerYieldTwReqResArr, Service);
		PrepareLeavesLoop4f061412_b191_4d04_befe_d67c8bd31d09(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
		// Ends at the first match or after the last leaf. For example, with 5 leaves and a match
		// at index 1, only leaves 0 and 1 are tested.
		while (iLeaf < LeavesCount && !isIncluded)
		{
			WordReportContentLeaf leaf = null;
			CheckLeaf7ca22bdd_c6fb_491f_8e3a_0988c93b1de1(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		}
		if (isIncluded)
		{
			// The key names stored in the context are the same strings given to the reader as
			// HDF5Group and ItemArrayName.
			DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
			context_["HDF5Path"] = HDF5Path;
			context_["yieldingPath"] = yieldingPath;
			context_["stiffenerYieldTwReqResArr"] = stiffenerYieldTwReqResArr;
			(new ReadRuleObjectsFromHDF5()
			{
				HDF5Group = "yieldingPath",
				HDF5Table = "Highest_tw_req_TRVstiffeners",
				ItemArrayName = "stiffenerYieldTwReqResArr",
				ItemType = "RuleInterfaces.CSRH.StiffenerYieldingResults",
				ReplaceKeyColumnIndex = -1,
				RowCount = -1,
				RowIndexFirst = -1,
			}).Execute(null, context_);
			// The caller gets the list that is in the context after the read.
			stiffenerYieldTwReqResArr = (IRuleInterfacesCSRH.ListStiffenerYieldingResults)context_["stiffenerYieldTwReqResArr"];
		}
		// Must run before DebugInfo so the logged count matches what the caller receives.
		CheckResultArraysc9fd5a91_fee5_4d7f_9adb_b32e42bee826(ref stiffenerYieldTwReqResArr, Service);
		DebugInfo9a236471_db37_40a9_aff9_a1e8e8d9f568(ref yieldingPath, ref stiffenerYieldTwReqResArr, Service);
		return true;
	}
}
