using System;
using System.Collections.Generic;
using Allegro.Core;
using Allegro.TaskExecution;



using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Common.MessageHandler;
using System.Linq;




namespace Scripting
{
	/// <summary>
	/// Hull girder ULS check
	/// </summary>
	public class CCSRH_Aggregation_ScanGlobalULS:GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Default constructor of the class CCSRH_Aggregation_ScanGlobalULS.
		/// </summary>
		public CCSRH_Aggregation_ScanGlobalULS()
		{

		}
		#region Globals
		#region Constants
		#endregion // Constants

		#region Properties
		/// <summary>
		/// Global rule base proxy
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		#endregion // Properties
		#endregion // Globals

		/// <summary>Parameter , ULSIntactList , 1 raw elements, Activity : , by reference, /DiagramStart/ [422,30] Initialize results lists</summary>
		/// <summary>Parameter , ULSGroundingList , 2 raw elements, Activity : , by reference, /DiagramStart/ [422,30] Initialize results lists</summary>
		/// <summary>Parameter , ULSCollisionList , 3 raw elements, Activity : , by reference, /DiagramStart/ [422,30] Initialize results lists</summary>
		public static bool Initialize_results_lists6943f4f6_e030_475e_b9fa_cffae30fc06e(ref RuleInterfaces.CSRH.ListFinalResultsIntact ULSIntactList, ref RuleInterfaces.CSRH.ListFinalResultsDamage ULSGroundingList, ref RuleInterfaces.CSRH.ListFinalResultsDamage ULSCollisionList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Any lists passed in are replaced by new empty ones. Earlier contents are not kept.
			ULSIntactList = new RuleInterfaces.CSRH.ListFinalResultsIntact();
			ULSGroundingList = new RuleInterfaces.CSRH.ListFinalResultsDamage();
			ULSCollisionList = new RuleInterfaces.CSRH.ListFinalResultsDamage();
			return true;
		}
		/// <summary>Parameter , theCrossSection , 0 raw elements, Activity : , by reference, /DiagramStart/ [150,35] Set results path</summary>
		/// <summary>Parameter , ULSIntactPath , 0 raw elements, Activity : , by reference, /DiagramStart/ [150,35] Set results path</summary>
		/// <summary>Parameter , ULSCollisionPath , 0 raw elements, Activity : , by reference, /DiagramStart/ [150,35] Set results path</summary>
		/// <summary>Parameter , ULSGroundingPath , 0 raw elements, Activity : , by reference, /DiagramStart/ [150,35] Set results path</summary>
		public static bool Set_results_path(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref string ULSIntactPath, ref string ULSCollisionPath, ref string ULSGroundingPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The paths are keyed by cross-section name. A section named "CS1" reads from
			// "HGUltimateStrength/CS1/Intact", ".../Collision" and ".../Grounding". Two sections
			// with the same name share these groups.
			ULSIntactPath =  "HGUltimateStrength/" + theCrossSection.GetCrossSectionName() + "/Intact";
ULSCollisionPath =  "HGUltimateStrength/" + theCrossSection.GetCrossSectionName() + "/Collision";
ULSGroundingPath =  "HGUltimateStrength/" + theCrossSection.GetCrossSectionName() + "/Grounding";
			return true;
		}
		/// <summary>Parameter , PosULSSum , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Initialize position summary list</summary>
		public static bool Initialize_position_summary_list596ad080_4096_4350_9cfb_66feeb9cd92c(ref RuleInterfaces.CSRH.ListPositionULSSummary PosULSSum, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			PosULSSum = new RuleInterfaces.CSRH.ListPositionULSSummary();
			return true;
		}
		/// <summary>Parameter , theShip , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Initialize position summary</summary>
		/// <summary>Parameter , PosULS , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Initialize position summary</summary>
		/// <summary>Parameter , positionHasResults , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Initialize position summary</summary>
		/// <summary>Parameter , xPosition , 1 raw elements, Activity : , by value, /DiagramStart/ [0,0] Initialize position summary</summary>
		public static bool Initialize_position_summary59fba677_9a23_47b9_946f_10a95ab94ab2(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.PositionULSSummary PosULS, ref bool positionHasResults, ref double xPosition, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Each verdict starts at "Yes". A category with no result at this position therefore
			// reports "Yes", not blank. positionHasResults is the only sign that data existed.
			positionHasResults = false;
PosULS = new RuleInterfaces.CSRH.PositionULSSummary();
PosULS.IntactOK = "Yes";
PosULS.GroundingOK = "Yes";
PosULS.CollisionOK = "Yes";
// The frame is looked up from the ship's frame table using the same x position that is used for
// matching results.
PosULS.Frame = theShip.FrameTable.GetFrameAtXpos(xPosition);
PosULS.XPos = xPosition;
			return true;
		}
		/// <summary>Parameter , ULSIntactList , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Save intact results</summary>
		/// <summary>Parameter , PosULS , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save intact results</summary>
		/// <summary>Parameter , positionHasResults , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save intact results</summary>
		/// <summary>Parameter , xPosition , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Save intact results</summary>
		/// <summary>Parameter , ULSIntactResult , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save intact results</summary>
		/// <summary>Parameter , i , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save intact results</summary>
		public static bool Save_intact_results(ref RuleInterfaces.CSRH.ListFinalResultsIntact ULSIntactList, ref RuleInterfaces.CSRH.PositionULSSummary PosULS, ref bool positionHasResults, ref double xPosition, ref RuleInterfaces.CSRH.FinalResultsIntact ULSIntactResult, ref int i, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The counter must start at 0 here because the caller passes in the same variable the
			// previous scan left at that list's count.
			i = 0;
while (i < ULSIntactList.Count)
{
ULSIntactResult = (RuleInterfaces.CSRH.FinalResultsIntact) ULSIntactList[i];
// Matching uses exact double equality, so a stored XPos equals a list position only if both hold
// the same binary value. A result written as 12.500000001 for position 12.5 counts as absent.
if (ULSIntactResult.XPos == xPosition)
{
// Any matching result counts as presence, passed or failed. That is what later lets the position
// into the summary.
positionHasResults = true;
// Only the exact string "No!" marks a failure. Any other value, including null, "No" or a blank,
// leaves the verdict at "Yes".
if (ULSIntactResult.isOK == "No!")
{
// The verdict only ever moves from "Yes" to "No!". If one position has several intact results and
// any of them fails, the position fails, whatever order the results come in.
PosULS.IntactOK = "No!";
}

}

i = i + 1;
}
			return true;
		}
		/// <summary>Parameter , ULSGroundingList , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Save grounding results</summary>
		/// <summary>Parameter , PosULS , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save grounding results</summary>
		/// <summary>Parameter , positionHasResults , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save grounding results</summary>
		/// <summary>Parameter , xPosition , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Save grounding results</summary>
		/// <summary>Parameter , i , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save grounding results</summary>
		/// <summary>Parameter , ULSGroundingResult , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save grounding results</summary>
		public static bool Save_grounding_results(ref RuleInterfaces.CSRH.ListFinalResultsDamage ULSGroundingList, ref RuleInterfaces.CSRH.PositionULSSummary PosULS, ref bool positionHasResults, ref double xPosition, ref int i, ref RuleInterfaces.CSRH.FinalResultsDamage ULSGroundingResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			i = 0;
while (i < ULSGroundingList.Count)
{
// Grounding results are read as FinalResultsDamage, the same type as collision results. Only the
// list they come from separates the two categories.
ULSGroundingResult = (RuleInterfaces.CSRH.FinalResultsDamage) ULSGroundingList[i];
if (ULSGroundingResult.XPos == xPosition)
{
positionHasResults = true;
if (ULSGroundingResult.isOK == "No!")
{
PosULS.GroundingOK = "No!";
}

}

i = i + 1;
}
			return true;
		}
		/// <summary>Parameter , ULSCollisionList , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Save collision results</summary>
		/// <summary>Parameter , PosULS , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save collision results</summary>
		/// <summary>Parameter , positionHasResults , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save collision results</summary>
		/// <summary>Parameter , xPosition , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Save collision results</summary>
		/// <summary>Parameter , i , 1 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save collision results</summary>
		/// <summary>Parameter , ULSCollisionResult , 0 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Save collision results</summary>
		public static bool Save_collision_results(ref RuleInterfaces.CSRH.ListFinalResultsDamage ULSCollisionList, ref RuleInterfaces.CSRH.PositionULSSummary PosULS, ref bool positionHasResults, ref double xPosition, ref int i, ref RuleInterfaces.CSRH.FinalResultsDamage ULSCollisionResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			i = 0;
while (i < ULSCollisionList.Count)
{
ULSCollisionResult = (RuleInterfaces.CSRH.FinalResultsDamage) ULSCollisionList[i];
if (ULSCollisionResult.XPos == xPosition)
{
positionHasResults = true;
if (ULSCollisionResult.isOK == "No!")
{
PosULS.CollisionOK = "No!";
}

}

i = i + 1;
}
			return true;
		}
		/// <summary>Parameter , PosULSSum , 2 raw elements, Activity : , by reference, /DiagramStart/ [0,0] Add result to position summary</summary>
		/// <summary>Parameter , PosULS , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Add result to position summary</summary>
		/// <summary>Parameter , positionHasResults , 0 raw elements, Activity : , by value, /DiagramStart/ [0,0] Add result to position summary</summary>
		public static bool Add_result_to_position_summarya7f4a982_298c_4ef7_b7c5_795695157866(ref RuleInterfaces.CSRH.ListPositionULSSummary PosULSSum, ref RuleInterfaces.CSRH.PositionULSSummary PosULS, ref bool positionHasResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A position with no match in any of the three lists is left out, so the summary can
			// have fewer rows than xPositionsList.
			if (positionHasResults)
PosULSSum.Add(PosULS);
			return true;
		}

		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Collections.Generic.List<double> xPositionsList, ref string HDF5Path, ref string ULSPath, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// When the caller passes no service, the global one is used for every step below.
			if ( Service == null )
				Service = GlobalService;
			{
				RuleInterfaces.CSRH.ListFinalResultsIntact ULSIntactList = null;
RuleInterfaces.CSRH.ListFinalResultsDamage ULSGroundingList = null;
RuleInterfaces.CSRH.ListFinalResultsDamage ULSCollisionList = null;
RuleInterfaces.CSRH.ListPositionULSSummary PosULSSum = null;
				// The three lists are created empty before reading, so each context entry starts
				// as an empty list rather than null.
				Initialize_results_lists6943f4f6_e030_475e_b9fa_cffae30fc06e( ref ULSIntactList,  ref ULSGroundingList, ref ULSCollisionList, Service );
				string ULSIntactPath = "";
string ULSCollisionPath = "";
string ULSGroundingPath = "";
				Set_results_path( ref theCrossSection,  ref ULSIntactPath, ref ULSCollisionPath, ref ULSGroundingPath, Service );
				{
					GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecuteContexta0a11b52_fbc7_4b25_a86e_d7a147a059e5 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
					dualRuleTaskExecuteContexta0a11b52_fbc7_4b25_a86e_d7a147a059e5["HDF5Path"] = HDF5Path;
dualRuleTaskExecuteContexta0a11b52_fbc7_4b25_a86e_d7a147a059e5["ULSIntactPath"] = ULSIntactPath;
dualRuleTaskExecuteContexta0a11b52_fbc7_4b25_a86e_d7a147a059e5["ULSIntactList"] = ULSIntactList;
					GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
					readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.ItemArrayName = "ULSIntactList";
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.ItemType = "FinalResultsIntact";
// The group and array names are the names of the context entries set just above. Renaming a key on
// one side without the other breaks the link between them.
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.HDF5Group = "ULSIntactPath";
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.HDF5Table = "FinalResultsIntact";
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.RowCount = -1;
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.ReplaceKeyColumnIndex = -1;
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.RowIndexFirst = -1;
readRuleObjectsFromHDF5_2960edebc6f8456cb09bff01e30dc131.Execute(null, dualRuleTaskExecuteContexta0a11b52_fbc7_4b25_a86e_d7a147a059e5);
					// The list is taken back from the context after Execute, so the read result
					// replaces the empty list created earlier.
					ULSIntactList = (RuleInterfaces.CSRH.ListFinalResultsIntact)dualRuleTaskExecuteContexta0a11b52_fbc7_4b25_a86e_d7a147a059e5["ULSIntactList"];
				}
				{
					GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecuteContext23edf67d_6e26_42c6_a104_29e3d2fdb5a1 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
					dualRuleTaskExecuteContext23edf67d_6e26_42c6_a104_29e3d2fdb5a1["HDF5Path"] = HDF5Path;
dualRuleTaskExecuteContext23edf67d_6e26_42c6_a104_29e3d2fdb5a1["ULSGroundingPath"] = ULSGroundingPath;
dualRuleTaskExecuteContext23edf67d_6e26_42c6_a104_29e3d2fdb5a1["ULSGroundingList"] = ULSGroundingList;
					GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
					readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.ItemArrayName = "ULSGroundingList";
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.ItemType = "FinalResultsDamage";
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.HDF5Group = "ULSGroundingPath";
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.HDF5Table = "FinalResultsDamage";
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.RowCount = -1;
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.ReplaceKeyColumnIndex = -1;
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.RowIndexFirst = -1;
readRuleObjectsFromHDF5_6312a723da5241b1b26b10e61dff97ea.Execute(null, dualRuleTaskExecuteContext23edf67d_6e26_42c6_a104_29e3d2fdb5a1);
					ULSGroundingList = (RuleInterfaces.CSRH.ListFinalResultsDamage)dualRuleTaskExecuteContext23edf67d_6e26_42c6_a104_29e3d2fdb5a1["ULSGroundingList"];
				}
				{
					GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecuteContexted2ce160_fd10_442b_8dac_c8b1ec50ed1c = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
					dualRuleTaskExecuteContexted2ce160_fd10_442b_8dac_c8b1ec50ed1c["HDF5Path"] = HDF5Path;
dualRuleTaskExecuteContexted2ce160_fd10_442b_8dac_c8b1ec50ed1c["ULSCollisionPath"] = ULSCollisionPath;
dualRuleTaskExecuteContexted2ce160_fd10_442b_8dac_c8b1ec50ed1c["ULSCollisionList"] = ULSCollisionList;
					GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
					readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.ItemArrayName = "ULSCollisionList";
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.ItemType = "FinalResultsDamage";
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.HDF5Group = "ULSCollisionPath";
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.HDF5Table = "FinalResultsDamage";
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.RowCount = -1;
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.ReplaceKeyColumnIndex = -1;
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.RowIndexFirst = -1;
readRuleObjectsFromHDF5_d88c5feab8e542878acebf5a31f88ac3.Execute(null, dualRuleTaskExecuteContexted2ce160_fd10_442b_8dac_c8b1ec50ed1c);
					ULSCollisionList = (RuleInterfaces.CSRH.ListFinalResultsDamage)dualRuleTaskExecuteContexted2ce160_fd10_442b_8dac_c8b1ec50ed1c["ULSCollisionList"];
				}
				// The summary list is created even when nothing will be written, so later steps
				// never see it as null.
				Initialize_position_summary_list596ad080_4096_4350_9cfb_66feeb9cd92c( ref PosULSSum, Service );
				// When all three lists are empty, no summary is built and nothing is written, so
				// any summary table already in the file stays as it is.
				if (ULSIntactList.Count > 0 || ULSGroundingList.Count > 0 || ULSCollisionList.Count > 0)
				{
				// The count is taken once and positions are visited in list order, so summary rows
				// keep the order of xPositionsList.
				for (int xPositionsList_count = xPositionsList.Count, i = 0; i < xPositionsList_count; i++)
				{
					double xPosition = 0.0;
					xPosition = xPositionsList[i];
					bool positionHasResults = false;
					RuleInterfaces.CSRH.PositionULSSummary PosULS = null;
					// A fresh summary object is built for every position, so each entry added to
					// PosULSSum is a separate object and verdicts never carry over between
					// positions.
					Initialize_position_summary59fba677_9a23_47b9_946f_10a95ab94ab2( ref theShip,  ref PosULS, ref positionHasResults, ref xPosition, Service );
					RuleInterfaces.CSRH.FinalResultsIntact ULSIntactResult = null;
// One counter serves all three scans. Each scan sets it back to 0 before looping, so sharing it
// carries no index from one category into the next.
int i_ = 0;
					Save_intact_results( ref ULSIntactList,  ref PosULS, ref positionHasResults, ref xPosition, ref ULSIntactResult, ref i_, Service );
					RuleInterfaces.CSRH.FinalResultsDamage ULSGroundingResult = null;
					Save_grounding_results( ref ULSGroundingList,  ref PosULS, ref positionHasResults, ref xPosition, ref i_, ref ULSGroundingResult, Service );
					RuleInterfaces.CSRH.FinalResultsDamage ULSCollisionResult = null;
					Save_collision_results( ref ULSCollisionList,  ref PosULS, ref positionHasResults, ref xPosition, ref i_, ref ULSCollisionResult, Service );
					Add_result_to_position_summarya7f4a982_298c_4ef7_b7c5_795695157866( ref PosULSSum,  ref PosULS, ref positionHasResults, Service );
				}

				{
					GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecuteContext495d4484_akfj7_4f7a_bcc0_6cec45017e69 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
					dualRuleTaskExecuteContext495d4484_akfj7_4f7a_bcc0_6cec45017e69["HDF5Path"] = HDF5Path;
dualRuleTaskExecuteContext495d4484_akfj7_4f7a_bcc0_6cec45017e69["ULSPath"] = ULSPath;
dualRuleTaskExecuteContext495d4484_akfj7_4f7a_bcc0_6cec45017e69["PosULSSum"] = PosULSSum;
					GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
					writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.ItemArrayName = "PosULSSum";
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData";
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.HDF5Group = "ULSPath";
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.HDF5Table = "ULSSummary";
// Overwrite mode replaces the summary table on every run that reaches this point, instead of
// appending to rows from earlier runs.
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite;
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.RowCount = -1;
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.ReplaceKeyColumnIndex = -1;
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.RowIndexFirst = -1;
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.ReplaceRemoveRows = false;
writeRuleObjectsToHDF5_b367142a59ec4ef9b0543a48806ac666.Execute(null, dualRuleTaskExecuteContext495d4484_akfj7_4f7a_bcc0_6cec45017e69);
				}
				}
			}
            // The method always returns true, so a caller cannot tell from the return value
            // whether a summary was written.
            return true;
		}
	}
}
