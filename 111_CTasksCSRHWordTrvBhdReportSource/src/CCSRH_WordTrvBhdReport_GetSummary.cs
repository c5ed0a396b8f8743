/*
 * Reads the plate and stiffener summary tables from an HDF5 result file for the frame named
 * TrvBhd, but only the tables that the report selection asks for. For each table, the leaves in
 * ContentSelection are scanned up to the first one that is selected, belongs to that frame and is
 * a summary of the matching kind. Only then does a ReadRuleObjectsFromHDF5 task run, through a
 * context that holds the paths and the target list. Both output lists are created fresh on every
 * call and become null when empty, so null stands both for "not selected" and for "nothing read".
 * Progress is written to the console.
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
public class CCSRH_WordTrvBhdReport_GetSummary : TaskDiagramBase
{
	/// <summary>
	/// Replaces whatever lists the caller passed, so earlier contents are never kept or appended
	/// to.
	/// </summary>
	public static bool InitializeResultArrays817ba7a9_6492_4ff0_bb5c_b772aafd6646(ref IRuleInterfacesCSRH.ListPositionPlateSummary plateSummaryResArr, ref IRuleInterfacesCSRH.ListPositionStiffenerSummary stiffenerSummaryResArr, IRuleServiceCommon Service = null)
	{
		System.Console.WriteLine("Start: Reading slenderness results");
		plateSummaryResArr = new IRuleInterfacesCSRH.ListPositionPlateSummary();
		stiffenerSummaryResArr = new IRuleInterfacesCSRH.ListPositionStiffenerSummary();
		return true;
	}
	/// <summary>
	/// ContentSelection must not be null, because its Length is read here. LeavesCount is set only
	/// here and the second scan reuses it.
	/// </summary>
	public static bool PrepareLeavesLoop5e6fca83_20f9_409c_844e_635de8ee6006(ref WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, IRuleServiceCommon Service = null)
	{
		isIncluded = false;
		iLeaf = 0;
		LeavesCount = ContentSelection.Length;
		return true;
	}
	/// <summary>
	/// Tests one leaf and always advances iLeaf, so the loop ends either on a match or after the
	/// last leaf. After a match, iLeaf points one past the matching leaf.
	/// </summary>
	public static bool CheckLeafb3e1f0b6_c2b9_4921_9c21_5c4318065070(ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref WordReportContentLeaf leaf, IRuleServiceCommon Service = null)
	{
		leaf = ContentSelection[iLeaf];
		if (leaf.TableSelected && leaf.FrameName == TrvBhd && leaf.IsPlate && leaf.IsSummary)
		{
			isIncluded = true;
		}
		iLeaf++;
		return true;
	}
	/// <summary>
	/// Resets only the flag and the index for the stiffener scan. LeavesCount keeps its value from
	/// the plate scan, which is still the length of the same array.
	/// </summary>
	public static bool PrepareLeavesLoopdb9aa026_031c_4a7f_8121_f2d97d97a1de(ref bool isIncluded, ref int iLeaf, IRuleServiceCommon Service = null)
	{
		isIncluded = false;
		iLeaf = 0;
		return true;
	}
	/// <summary>
	/// Works like the plate check, but requires IsStiffener instead of IsPlate.
	/// </summary>
	public static bool CheckLeaf69792a9f_245c_4197_9e59_65f733511d3f(ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, ref bool isIncluded, ref int iLeaf, ref WordReportContentLeaf leaf, IRuleServiceCommon Service = null)
	{
		leaf = ContentSelection[iLeaf];
		if (leaf.TableSelected && leaf.FrameName == TrvBhd && leaf.IsStiffener && leaf.IsSummary)
		{
			isIncluded = true;
		}
		iLeaf++;
		return true;
	}
	/// <summary>
	/// Turns an empty list into null, whether the table was not selected or the read returned no
	/// rows. Later code only sees null or a non-empty list.
	/// </summary>
	public static bool CheckResultArraysb89f4f7d_5eec_4a70_a6ad_105f06e01b2d(ref IRuleInterfacesCSRH.ListPositionPlateSummary plateSummaryResArr, ref IRuleInterfacesCSRH.ListPositionStiffenerSummary stiffenerSummaryResArr, IRuleServiceCommon Service = null)
	{
		if (plateSummaryResArr.Count == 0)
		{
			plateSummaryResArr = null;
		}
		if (stiffenerSummaryResArr.Count == 0)
		{
			stiffenerSummaryResArr = null;
		}
		return true;
	}
	/// <summary>
	/// Runs after CheckResultArrays, so a null list here covers both an empty table and an
	/// unselected one.
	/// </summary>
	public static bool DebugInfo3ae66fc0_5b10_49eb_98d6_fe0436720717(ref IRuleInterfacesCSRH.ListPositionPlateSummary plateSummaryResArr, ref string summaryPath, ref IRuleInterfacesCSRH.ListPositionStiffenerSummary stiffenerSummaryResArr, IRuleServiceCommon Service = null)
	{
		if (plateSummaryResArr == null)
		{
			System.Console.WriteLine("Added no plate summary lines at " + summaryPath);
		}
		else
		{
			System.Console.WriteLine("Added " + plateSummaryResArr.Count.ToString() + " plate summary lines at " + summaryPath);
		}
		if (stiffenerSummaryResArr == null)
		{
			System.Console.WriteLine("Added no stiffener summary lines at " + summaryPath);
		}
		else
		{
			System.Console.WriteLine("Added " + stiffenerSummaryResArr.Count.ToString() + " stiffener summary lines at " + summaryPath);
		}
		return true;
	}



	// Main Task code
	public static bool RunLinkCompiled(ref IRuleInterfacesCSRH.ListPositionPlateSummary plateSummaryResArr, ref string summaryPath, ref IRuleInterfacesCSRH.ListPositionStiffenerSummary stiffenerSummaryResArr, ref string HDF5Path, ref WordReportContentLeaf[] ContentSelection, ref string TrvBhd, IRuleServiceCommon Service = null)
	{
		
		// Falls back to GlobalService when no service is passed. The resolved service is then
		// handed to every helper.
		IRuleServiceCommon srv_ = Service ?? TaskDiagramBase.GlobalService;
		Service = srv_; // Force resolution
		
		bool isIncluded = false;
		int iLeaf = 0;
		int LeavesCount = 0;
		InitializeResultArrays817ba7a9_6492_4ff0_bb5c_b772aafd6646(ref plateSummaryResArr, ref stiffenerSummaryResArr, Service);
		PrepareLeavesLoop5e6fca83_20f9_409c_844e_635de8ee6006(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
		// Stops at the first matching leaf, so any further matching leaves change nothing.
		while (iLeaf < LeavesCount && !isIncluded)
		{
			WordReportContentLeaf leaf = null;
			CheckLeafb3e1f0b6_c2b9_4921_9c21_5c4318065070(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		}
		if (isIncluded)
		{
			// Each read gets its own context. The key names stored here are the same strings given
			// to the reader as HDF5Group and ItemArrayName.
			DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
			context_["HDF5Path"] = HDF5Path;
			context_["summaryPath"] = summaryPath;
			context_["plateSummaryResArr"] = plateSummaryResArr;
			(new ReadRuleObjectsFromHDF5()
			{
				HDF5Group = "summaryPath",
				HDF5Table = "PlateSummary",
				ItemArrayName = "plateSummaryResArr",
				ItemType = "RuleInterfaces.CSRH.PositionPlateSummary",
				ReplaceKeyColumnIndex = -1,
				RowCount = -1,
				RowIndexFirst = -1,
			}).Execute(null, context_);
			// Takes the result from the context under the key it was stored with, instead of
			// relying on the list that was passed in.
			plateSummaryResArr = (IRuleInterfacesCSRH.ListPositionPlateSummary)context_["plateSummaryResArr"];
		}
		PrepareLeavesLoopdb9aa026_031c_4a7f_8121_f2d97d97a1de(ref isIncluded, ref iLeaf, Service);
		// The second scan starts again at leaf 0 with the flag reset, so a plate match does not
		// carry over to the stiffener table.
		while (iLeaf < LeavesCount && !isIncluded)
		{
			WordReportContentLeaf leaf = null;
			CheckLeaf69792a9f_245c_4197_9e59_65f733511d3f(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		}
		if (isIncluded)
		{
			// Follows the plate read's pattern, with the stiffener list under its own key and the
			// TRVStiffenerSummary table.
			DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
			context_["HDF5Path"] = HDF5Path;
			context_["summaryPath"] = summaryPath;
			context_["stiffenerSummaryResArr"] = stiffenerSummaryResArr;
			(new ReadRuleObjectsFromHDF5()
			{
				HDF5Group = "summaryPath",
				HDF5Table = "TRVStiffenerSummary",
				ItemArrayName = "stiffenerSummaryResArr",
				ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",
				ReplaceKeyColumnIndex = -1,
				RowCount = -1,
				RowIndexFirst = -1,
			}).Execute(null, context_);
			stiffenerSummaryResArr = (IRuleInterfacesCSRH.ListPositionStiffenerSummary)context_["stiffenerSummaryResArr"];
		}
		// Must run before DebugInfo so that the console message matches what the caller receives.
		CheckResultArraysb89f4f7d_5eec_4a70_a6ad_105f06e01b2d(ref plateSummaryResArr, ref stiffenerSummaryResArr, Service);
		DebugInfo3ae66fc0_5b10_49eb_98d6_fe0436720717(ref plateSummaryResArr, ref summaryPath, ref stiffenerSummaryResArr, Service);
		return true;
	}
}
