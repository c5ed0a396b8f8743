/*
 * Reads the table of highest Z requirements for stiffeners from an HDF5 result file. This happens
 * only when a selected leaf in the report selection belongs to the frame named TrvBhd, is a
 * stiffener table and has ResultTable "Yielding Z req". The leaf scan stops at the first such
 * leaf. On a match, a ReadRuleObjectsFromHDF5 task runs through a context that holds HDF5Path,
 * yieldingPath and the output list, and the list is read back from that context afterwards. The
 * output list starts empty on each call and becomes null when no rows were added, and a console
 * line reports the result.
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
public class CCSRH_WordTrvBhdReport_GetYieldingZReq : TaskDiagramBase
{
	/// <summary>
	/// Ignores any list the caller passed and always starts from a new empty one.
	/// </summary>
	public static bool InitializeResultArrays25331987_c3ae_4c36_8766_10de4fe12e55(ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldZReqResArr, IRuleServiceCommon Service = null)
	{
		System.Console.WriteLine("Start: Reading yielding z requirements");
		stiffenerYieldZReqResArr = new IRuleInterfacesCSRH.ListStiffenerYieldingResults();
		return true;
	}
	/// <summary>
	/// Requires a non-null ContentSelection, because its Length bounds the scan.
	/// </summary>
	public static bool PrepareLeavesLoope3c79060_e57a_48b1_a3da_edf51d02abf0(ref WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, IRuleServiceCommon Service = null)
	{
		isIncluded = false;
		iLeaf = 0;
		LeavesCount = ContentSelection.Length;
		return true;
	}
	/// <summary>
	/// ResultTable must match "Yielding Z req" exactly, including case. iLeaf advances on every
	/// call, whether or not the leaf matches, so the loop cannot stall.
	/// </summary>
	public static bool CheckLeaffea3a723_952f_4321_8e97_f2363b0bc021(ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref WordReportContentLeaf leaf, IRuleServiceCommon Service = null)
	{
		leaf = ContentSelection[iLeaf];
		if (leaf.TableSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.ResultTable == "Yielding Z req")
		{
			isIncluded = true;
		}
		iLeaf++;
		return true;
	}
	/// <summary>
	/// An empty list becomes null, so an unselected table and a table with no rows look the same to
	/// the caller.
	/// </summary>
	public static bool CheckResultArrays61693dd8_68ae_4030_9a44_00dd26ca6ce6(ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldZReqResArr, IRuleServiceCommon Service = null)
	{
		if (stiffenerYieldZReqResArr.Count == 0)
		{
			stiffenerYieldZReqResArr = null;
		}
		return true;
	}
	/// <summary>
	/// Runs after CheckResultArrays, so the null branch covers both of those cases.
	/// </summary>
	public static bool DebugInfoad0a6af4_8fb4_4e96_ac10_89504a8c44cd(ref string yieldingPath, ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldZReqResArr, IRuleServiceCommon Service = null)
	{
		if (stiffenerYieldZReqResArr == null)
		{
			System.Console.WriteLine("Added no stiffener yielding z requirement lines at " + yieldingPath);
		}
		else
		{
			System.Console.WriteLine("Added " + stiffenerYieldZReqResArr.Count.ToString() + " stiffener yielding z requirement lines at " + yieldingPath);
		}
		return true;
	}



	// Main Task code
	public static bool RunLinkCompiled(ref string yieldingPath, ref IRuleInterfacesCSRH.ListStiffenerYieldingResults stiffenerYieldZReqResArr, ref string HDF5Path, ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, IRuleServiceCommon Service = null)
	{
		
		// Uses GlobalService when the caller gives no service, and passes the resolved one to each
		// helper.
		IRuleServiceCommon srv_ = Service ?? TaskDiagramBase.GlobalService;
		Service = srv_; // Force resolution
		
		bool isIncluded = false;
		int iLeaf = 0;
		int LeavesCount = 0;
		InitializeResultArrays25331987_c3ae_4c36_8766_10de4fe12e55(ref stiffenerYieldZReqResArr, Service);
		PrepareLeavesLoope3c79060_e57a_48b1_a3da_edf51d02abf0(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
		// Tests leaves until the first match. For example, with 4 leaves and no match, all four
		// are tested and isIncluded stays false, so no read happens.
		while (iLeaf < LeavesCount && !isIncluded)
		{
			WordReportContentLeaf leaf = null;
			CheckLeaffea3a723_952f_4321_8e97_f2363b0bc021(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		}
		if (isIncluded)
		{
			// A fresh context is built for the read. Its keys match the strings set as HDF5Group
			// and ItemArrayName on the reader.
			DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
			context_["HDF5Path"] = HDF5Path;
			context_["yieldingPath"] = yieldingPath;
			context_["stiffenerYieldZReqResArr"] = stiffenerYieldZReqResArr;
			(new ReadRuleObjectsFromHDF5()
			{
				HDF5Group = "yieldingPath",
				HDF5Table = "Highest_Z_req_TRVstiffeners",
				ItemArrayName = "stiffenerYieldZReqResArr",
				ItemType = "RuleInterfaces.CSRH.StiffenerYieldingResults",
				ReplaceKeyColumnIndex = -1,
				RowCount = -1,
				RowIndexFirst = -1,
			}).Execute(null, context_);
			// The output is whatever the context holds under that key after the read.
			stiffenerYieldZReqResArr = (IRuleInterfacesCSRH.ListStiffenerYieldingResults)context_["stiffenerYieldZReqResArr"];
		}
		// Must come before DebugInfo so the logged count reflects the null-or-non-empty result.
		CheckResultArrays61693dd8_68ae_4030_9a44_00dd26ca6ce6(ref stiffenerYieldZReqResArr, Service);
		DebugInfoad0a6af4_8fb4_4e96_ac10_89504a8c44cd(ref yieldingPath, ref stiffenerYieldZReqResArr, Service);
		return true;
	}
}
