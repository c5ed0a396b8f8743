/*
 * Loads the minimum thickness results for one transverse bulkhead from an HDF5 file, but only for
 * the kinds of result the report selection asks for. RunLinkCompiled first sets up empty plate and
 * stiffener lists. It then scans ContentSelection for a selected "Minimum thickness" leaf of this
 * bulkhead that is a plate, and reads the plate rows only if one is found. A second scan does the
 * same for stiffeners, reusing the shared isIncluded, iLeaf and LeavesCount state after a reset.
 * Lists left empty are then turned into null, and a console line reports each count.
 */
using System;
using System.Xml.XPath;
using Allegro.TaskExecution;
using Allegro.Common;
using Allegro.TaskExecution.Triggering;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;


namespace CTasks_CSRH_WordTrvBhdReport.Source
{
	/// <summary>
	/// Summary description for CCSRH_WordTrvBhdReport_GetMinimumThickness.
	/// </summary>
	public class CCSRH_WordTrvBhdReport_GetMinimumThickness : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
#region Diagram Link Region: InitializeResultArrays30e922e9_49e5_40ca_9d9a_d2fed9a613e1

	/// <summary>
	/// Replaces whatever lists the caller passed with fresh empty ones, so rows from an earlier run
	/// never carry over. The later HDF5 reads fill these lists, and the empty check at the end
	/// relies on them starting at zero items.
	/// </summary>
	public static bool InitializeResultArrays30e922e9_49e5_40ca_9d9a_d2fed9a613e1( ref 	RuleInterfaces.CSRH.ListPlateMinThicknessResults	plateMinThickResArr, ref 	RuleInterfaces.CSRH.ListStiffenerMinThicknessResults	stiffenerMinThickResArr, IRuleService Service = null )
	{
		plateMinThickResArr = new RuleInterfaces.CSRH.ListPlateMinThicknessResults();
		stiffenerMinThickResArr = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
		return true;
	}


#endregion Diagram Link Region: InitializeResultArrays30e922e9_49e5_40ca_9d9a_d2fed9a613e1



#region Diagram Link Region: PrepareLeavesLoopcc4baa12_d88f_4495_8b5a_1910ce7d647c

	/// <summary>
	/// Resets the search state used by the plate loop. LeavesCount is taken once from the array
	/// length here and reused unchanged for the stiffener loop, so ContentSelection must be
	/// non-null and keep its length across both loops.
	/// </summary>
	public static bool PrepareLeavesLoopcc4baa12_d88f_4495_8b5a_1910ce7d647c( ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	bool	isIncluded, ref 	int	iLeaf, ref 	int	LeavesCount, IRuleService Service = null )
	{
		isIncluded = false;
		iLeaf = 0;
		LeavesCount = ContentSelection.Length;
		return true;
	}


#endregion Diagram Link Region: PrepareLeavesLoopcc4baa12_d88f_4495_8b5a_1910ce7d647c



#region Diagram Link Region: CheckLeaf45f8673d_7702_44fb_bd09_a8e13c0743e3

	/// <summary>
	/// One step of the plate search. It loads the leaf at iLeaf, sets isIncluded when all four
	/// conditions hold, and advances iLeaf whether or not the leaf matches. The flag is only ever
	/// raised, never cleared. Example: with three leaves and a match at index 1, the caller's loop
	/// ends with iLeaf at 2, and leaf 2 is never examined.
	/// </summary>
	public static bool CheckLeaf45f8673d_7702_44fb_bd09_a8e13c0743e3( ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	string	TrvBhd, ref 	bool	isIncluded, ref 	int	iLeaf, ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf	leaf, IRuleService Service = null )
	{
		leaf = ContentSelection[iLeaf];
		// FrameName and ResultTable are compared as exact strings, so case and spacing must match.
		if (leaf.TableSelected && leaf.FrameName==TrvBhd && leaf.IsPlate && leaf.ResultTable=="Minimum thickness")
		{
		isIncluded = true;
		}
		iLeaf++;
		return true;
	}


#endregion Diagram Link Region: CheckLeaf45f8673d_7702_44fb_bd09_a8e13c0743e3



#region Diagram Link Region: PrepareLeavesLoop4f5bccf8_b603_40d8_b0ae_c48ec16c1280

	/// <summary>
	/// Clears the flag and index before the stiffener search. Without this, isIncluded would still
	/// be true from a plate match and the stiffener loop would never run. LeavesCount keeps the
	/// value set by the first prepare step.
	/// </summary>
	public static bool PrepareLeavesLoop4f5bccf8_b603_40d8_b0ae_c48ec16c1280( ref 	bool	isIncluded, ref 	int	iLeaf, IRuleService Service = null )
	{
		isIncluded = false;
		iLeaf = 0;
		return true;
	}


#endregion Diagram Link Region: PrepareLeavesLoop4f5bccf8_b603_40d8_b0ae_c48ec16c1280



#region Diagram Link Region: CheckLeaf7dd8ebda_77c7_4486_ba5b_1e9ec143e8bd

	/// <summary>
	/// Same step as the plate check, except that it requires IsStiffener instead of IsPlate.
	/// </summary>
	public static bool CheckLeaf7dd8ebda_77c7_4486_ba5b_1e9ec143e8bd( ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	string	TrvBhd, ref 	bool	isIncluded, ref 	int	iLeaf, ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf	leaf, IRuleService Service = null )
	{
		leaf = ContentSelection[iLeaf];
		if (leaf.TableSelected && leaf.FrameName==TrvBhd && leaf.IsStiffener && leaf.ResultTable=="Minimum thickness")
		{
		isIncluded = true;
		}
		iLeaf++;
		return true;
	}


#endregion Diagram Link Region: CheckLeaf7dd8ebda_77c7_4486_ba5b_1e9ec143e8bd



#region Diagram Link Region: CheckResultArrays9241799d_681b_416a_b322_f76202483f2e

	/// <summary>
	/// Turns an empty list into null. Downstream, null then means no rows, whether no leaf matched
	/// or the table held none.
	/// </summary>
	public static bool CheckResultArrays9241799d_681b_416a_b322_f76202483f2e( ref 	RuleInterfaces.CSRH.ListPlateMinThicknessResults	plateMinThickResArr, ref 	RuleInterfaces.CSRH.ListStiffenerMinThicknessResults	stiffenerMinThickResArr, IRuleService Service = null )
	{
		if (plateMinThickResArr.Count==0)
		{
		plateMinThickResArr = null;
		}
		
		if (stiffenerMinThickResArr.Count==0)
		{
		stiffenerMinThickResArr = null;
		}
		return true;
	}


#endregion Diagram Link Region: CheckResultArrays9241799d_681b_416a_b322_f76202483f2e



#region Diagram Link Region: DebugInfo26211d53_aeb4_468d_b17b_f8235b1a1757

	/// <summary>
	/// Must run after CheckResultArrays, since it treats null as "no lines" and otherwise prints
	/// the row count.
	/// </summary>
	public static bool DebugInfo26211d53_aeb4_468d_b17b_f8235b1a1757( ref 	RuleInterfaces.CSRH.ListPlateMinThicknessResults	plateMinThickResArr, ref 	string	minThicknessResultsPath, ref 	RuleInterfaces.CSRH.ListStiffenerMinThicknessResults	stiffenerMinThickResArr, IRuleService Service = null )
	{
		if (plateMinThickResArr==null)
		{
		   Console.WriteLine("Added no plate minimum thickness results lines at " + minThicknessResultsPath);
		}
		else
		{
		      Console.WriteLine("Added "+plateMinThickResArr.Count.ToString()+ " plate minimum thickness results lines at " + minThicknessResultsPath);
		}
		
		if (stiffenerMinThickResArr==null)
		{
		   Console.WriteLine("Added no stiffener minimum thickness results lines at " + minThicknessResultsPath);
		}
		else
		{
		      Console.WriteLine("Added "+stiffenerMinThickResArr.Count.ToString()+ " stiffener minimum thickness results lines at " + minThicknessResultsPath);
		}
		return true;
	}


#endregion Diagram Link Region: DebugInfo26211d53_aeb4_468d_b17b_f8235b1a1757



#region Diagram Link Region: RunLinkCompiled

	/// <summary>
	/// Run method for Link CSRH_WordTrvBhdReport_GetMinimumThickness
	/// </summary>
	/// <param name="plateMinThickResArr">Type: RuleInterfaces.CSRH.ListPlateMinThicknessResults, Direction: InOut</param>
	/// <param name="minThicknessResultsPath">Type: System.String, Direction: InOut</param>
	/// <param name="stiffenerMinThickResArr">Type: RuleInterfaces.CSRH.ListStiffenerMinThicknessResults, Direction: InOut</param>
	/// <param name="HDF5Path">Type: System.String, Direction: InOut</param>
	/// <param name="ContentSelection">Type: GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[], Direction: InOut</param>
	/// <param name="TrvBhd">Type: System.String, Direction: InOut</param>
	/// <param name="Service">IRuleService instance</param>
	/// <returns>bool</returns>
	public static bool RunLinkCompiled( ref 	RuleInterfaces.CSRH.ListPlateMinThicknessResults	plateMinThickResArr, ref 	string	minThicknessResultsPath, ref 	RuleInterfaces.CSRH.ListStiffenerMinThicknessResults	stiffenerMinThickResArr, ref 	string	HDF5Path, ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	string	TrvBhd, IRuleService Service = null)
	{

		Service = Service ?? GlobalService;
		bool isIncluded = false;
		int iLeaf = 0;
		int LeavesCount = 0;

		InitializeResultArrays30e922e9_49e5_40ca_9d9a_d2fed9a613e1(ref plateMinThickResArr, ref stiffenerMinThickResArr, Service);
		PrepareLeavesLoopcc4baa12_d88f_4495_8b5a_1910ce7d647c(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
		// Stops at the first matching leaf or at the end of the array. An empty selection skips
		// the loop with isIncluded false, so no plate read happens.
		while (iLeaf<LeavesCount && !isIncluded)
		{
			GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = default;
			CheckLeaf45f8673d_7702_44fb_bd09_a8e13c0743e3(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		};

		if (isIncluded==true)
		{
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			// Each value the reader needs travels in the context under a string key: the file
			// path, the results path and the empty list to be filled.
			context["HDF5Path"] = HDF5Path;
			context["minThicknessResultsPath"] = minThicknessResultsPath;
			context["plateMinThickResArr"] = plateMinThickResArr;
			GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 reader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
			{
				// HDF5Group is given the context key name, not the path value. The actual path
				// reaches the reader only through the context entry of that same name, so this
				// string and the key set above must stay identical.
				reader.HDF5Group = "minThicknessResultsPath";
				reader.HDF5Table = "Plates";
				reader.ItemArrayName = "plateMinThickResArr";
				reader.ItemType = "RuleInterfaces.CSRH.PlateMinThicknessResults";
				reader.ReplaceKeyColumnIndex = -1;
				reader.RowCount = -1;
				reader.RowIndexFirst = -1;
			}

			reader.Execute(null, context);
			// The list is taken back from the context under the ItemArrayName key, so that name
			// must match the key stored above.
			plateMinThickResArr = ((RuleInterfaces.CSRH.ListPlateMinThicknessResults)context["plateMinThickResArr"]);
		}
		PrepareLeavesLoop4f5bccf8_b603_40d8_b0ae_c48ec16c1280(ref isIncluded, ref iLeaf, Service);
		while (iLeaf<LeavesCount && !isIncluded)
		{
			GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = default;
			CheckLeaf7dd8ebda_77c7_4486_ba5b_1e9ec143e8bd(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		};

		if (isIncluded==true)
		{
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			context["HDF5Path"] = HDF5Path;
			context["minThicknessResultsPath"] = minThicknessResultsPath;
			context["stiffenerMinThickResArr"] = stiffenerMinThickResArr;
			GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 reader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
			{
				reader.HDF5Group = "minThicknessResultsPath";
				// Stiffener rows come from a different table under the same group key.
				reader.HDF5Table = "TransverseStiffeners";
				reader.ItemArrayName = "stiffenerMinThickResArr";
				reader.ItemType = "RuleInterfaces.CSRH.StiffenerMinThicknessResults";
				reader.ReplaceKeyColumnIndex = -1;
				reader.RowCount = -1;
				reader.RowIndexFirst = -1;
			}

			reader.Execute(null, context);
			stiffenerMinThickResArr = ((RuleInterfaces.CSRH.ListStiffenerMinThicknessResults)context["stiffenerMinThickResArr"]);
		}
		// Runs after both optional reads, so a kind that was not selected ends up null rather than
		// as an empty list.
		CheckResultArrays9241799d_681b_416a_b322_f76202483f2e(ref plateMinThickResArr, ref stiffenerMinThickResArr, Service);
		DebugInfo26211d53_aeb4_468d_b17b_f8235b1a1757(ref plateMinThickResArr, ref minThicknessResultsPath, ref stiffenerMinThickResArr, Service);
		return true;
	}


#endregion Diagram Link Region: RunLinkCompiled


	}
}
