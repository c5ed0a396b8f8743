/*
 * Loads plate yielding results for one transverse bulkhead from an HDF5 file, but only when the
 * report selection asks for them. RunLinkCompiled logs a start line and creates an empty result
 * list. It then scans ContentSelection for a selected plate leaf of this bulkhead whose result
 * table is "Yielding". On a match it reads the rows into that list through a task context. An
 * empty list is finally replaced by null, and a console line reports the outcome with the yielding
 * path.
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
	/// Summary description for CCSRH_WordTrvBhdReport_GetPlateYielding.
	/// </summary>
	public class CCSRH_WordTrvBhdReport_GetPlateYielding : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
#region Diagram Link Region: InitializeResultArraysa16c0e39_9674_4e17_9bed_df67d3218a7d

	/// <summary>
	/// Replaces the caller's list with a fresh empty one, so a skipped read leaves zero items
	/// rather than rows from a previous run.
	/// </summary>
	public static bool InitializeResultArraysa16c0e39_9674_4e17_9bed_df67d3218a7d( ref 	RuleInterfaces.CSRH.ListPlateYieldingResults	plateYieldResArr, IRuleService Service = null )
	{
		Console.WriteLine("Start: Reading yielding z requirements");
		plateYieldResArr = new RuleInterfaces.CSRH.ListPlateYieldingResults();
		return true;
	}


#endregion Diagram Link Region: InitializeResultArraysa16c0e39_9674_4e17_9bed_df67d3218a7d



#region Diagram Link Region: PrepareLeavesLoopc8d12fe3_6950_4f28_9581_e71d0550367f

	/// <summary>
	/// Resets the search state. ContentSelection must be non-null, since its Length is read here
	/// and fixes the loop bound.
	/// </summary>
	public static bool PrepareLeavesLoopc8d12fe3_6950_4f28_9581_e71d0550367f( ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	bool	isIncluded, ref 	int	iLeaf, ref 	int	LeavesCount, IRuleService Service = null )
	{
		isIncluded = false;
		iLeaf = 0;
		LeavesCount = ContentSelection.Length;
		return true;
	}


#endregion Diagram Link Region: PrepareLeavesLoopc8d12fe3_6950_4f28_9581_e71d0550367f



#region Diagram Link Region: CheckLeafe311cba7_6161_42f1_b0f0_8e871d6d164e

	/// <summary>
	/// One step of the search. It loads the leaf at iLeaf, sets isIncluded when the leaf is
	/// selected, belongs to TrvBhd, is a plate and names the "Yielding" table, and always advances
	/// iLeaf. Example: with four leaves and the first match at index 2, the loop ends with iLeaf at
	/// 3.
	/// </summary>
	public static bool CheckLeafe311cba7_6161_42f1_b0f0_8e871d6d164e( ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	string	TrvBhd, ref 	bool	isIncluded, ref 	int	iLeaf, ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf	leaf, IRuleService Service = null )
	{
		leaf = ContentSelection[iLeaf];
		if (leaf.TableSelected && leaf.FrameName==TrvBhd && leaf.IsPlate && leaf.ResultTable=="Yielding")
		{
		isIncluded = true;
		}
		iLeaf++;
		return true;
	}


#endregion Diagram Link Region: CheckLeafe311cba7_6161_42f1_b0f0_8e871d6d164e



#region Diagram Link Region: CheckResultArrays3c9e9cd1_b565_4894_8411_7fb2b7130219

	/// <summary>
	/// An empty list becomes null, so null means no rows, whether no leaf matched or the table had
	/// none.
	/// </summary>
	public static bool CheckResultArrays3c9e9cd1_b565_4894_8411_7fb2b7130219( ref 	RuleInterfaces.CSRH.ListPlateYieldingResults	plateYieldResArr, IRuleService Service = null )
	{
		if (plateYieldResArr.Count==0)
		{
		plateYieldResArr = null;
		}
		return true;
	}


#endregion Diagram Link Region: CheckResultArrays3c9e9cd1_b565_4894_8411_7fb2b7130219



#region Diagram Link Region: DebugInfo00b1e9cb_e2c7_4651_a907_2fcb928ef6a0

	/// <summary>
	/// Must run after CheckResultArrays, since it prints "no plate yielding lines" for null and the
	/// row count otherwise.
	/// </summary>
	public static bool DebugInfo00b1e9cb_e2c7_4651_a907_2fcb928ef6a0( ref 	string	yieldingPath, ref 	RuleInterfaces.CSRH.ListPlateYieldingResults	plateYieldResArr, IRuleService Service = null )
	{
		if (plateYieldResArr==null)
		{
		   Console.WriteLine("Added no plate yielding lines at " + yieldingPath);
		}
		else
		{
		      Console.WriteLine("Added "+plateYieldResArr.Count.ToString()+ " plate yielding lines at " + yieldingPath);
		}
		return true;
	}


#endregion Diagram Link Region: DebugInfo00b1e9cb_e2c7_4651_a907_2fcb928ef6a0



#region Diagram Link Region: RunLinkCompiled

	/// <summary>
	/// Run method for Link CSRH_WordTrvBhdReport_GetPlateYielding
	/// </summary>
	/// <param name="yieldingPath">Type: System.String, Direction: InOut</param>
	/// <param name="plateYieldResArr">Type: RuleInterfaces.CSRH.ListPlateYieldingResults, Direction: InOut</param>
	/// <param name="HDF5Path">Type: System.String, Direction: InOut</param>
	/// <param name="ContentSelection">Type: GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[], Direction: InOut</param>
	/// <param name="TrvBhd">Type: System.String, Direction: InOut</param>
	/// <param name="Service">IRuleService instance</param>
	/// <returns>bool</returns>
	public static bool RunLinkCompiled( ref 	string	yieldingPath, ref 	RuleInterfaces.CSRH.ListPlateYieldingResults	plateYieldResArr, ref 	string	HDF5Path, ref 	GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[]	ContentSelection, ref 	string	TrvBhd, IRuleService Service = null)
	{

		Service = Service ?? GlobalService;
		bool isIncluded = false;
		int iLeaf = 0;
		int LeavesCount = 0;

		InitializeResultArraysa16c0e39_9674_4e17_9bed_df67d3218a7d(ref plateYieldResArr, Service);
		PrepareLeavesLoopc8d12fe3_6950_4f28_9581_e71d0550367f(ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
		// Ends at the first match. An empty selection skips the loop and leaves isIncluded false,
		// so the HDF5 read is skipped.
		while (iLeaf<LeavesCount && !isIncluded)
		{
			GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = default;
			CheckLeafe311cba7_6161_42f1_b0f0_8e871d6d164e(ref ContentSelection, ref TrvBhd, ref isIncluded, ref iLeaf, ref leaf, Service);
		};

		if (isIncluded==true)
		{
			// Each reader input travels in the context under a string key.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			context["HDF5Path"] = HDF5Path;
			context["yieldingPath"] = yieldingPath;
			context["plateYieldResArr"] = plateYieldResArr;
			GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 reader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
			{
				// HDF5Group names the context key "yieldingPath", not the path itself. The path
				// value is passed only through the context entry of that same name, so the two
				// strings must match.
				reader.HDF5Group = "yieldingPath";
				reader.HDF5Table = "Highest_tmin_req_plates";
				reader.ItemArrayName = "plateYieldResArr";
				reader.ItemType = "RuleInterfaces.CSRH.PlateYieldingResults";
				reader.ReplaceKeyColumnIndex = -1;
				reader.RowCount = -1;
				reader.RowIndexFirst = -1;
			}

			reader.Execute(null, context);
			// The filled list is taken back from the context under the ItemArrayName key set
			// above, then cast to the list type.
			plateYieldResArr = ((RuleInterfaces.CSRH.ListPlateYieldingResults)context["plateYieldResArr"]);
		}
		// Runs whether or not a read happened, turning the untouched empty list into null when
		// nothing was selected.
		CheckResultArrays3c9e9cd1_b565_4894_8411_7fb2b7130219(ref plateYieldResArr, Service);
		DebugInfo00b1e9cb_e2c7_4651_a907_2fcb928ef6a0(ref yieldingPath, ref plateYieldResArr, Service);
		return true;
	}


#endregion Diagram Link Region: RunLinkCompiled


	}
}
