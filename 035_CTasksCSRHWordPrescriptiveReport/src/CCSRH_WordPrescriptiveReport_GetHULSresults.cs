/*
 * Reads hull girder ultimate and residual strength results from an HDF5 file for selected frames
 * and gathers them into three group tables for a report. RunLinkCompiled drives the work.
 * DeclareAndInit first resets the tables and gets the ship's cross sections and frame table. Then,
 * for each frame in theFrames that also appears in posHULS, it builds HDF5 group paths and reads
 * intact results, then collision and grounding damage results and damaged panels, then
 * cross-section data, and files them under a frame heading. bCSdone carries across frames so that
 * cross-section properties are added only for the first frame with results.
 */
using System;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;
using Scripting;
using GALDALOR.BRIX.Rules.Tasks;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
	/// <summary>
	/// Each step is a static method that passes its state through ref parameters, and
	/// RunLinkCompiled calls them in a fixed order.
	/// </summary>
	public class CCSRH_WordPrescriptiveReport_GetHULSresults : TaskDiagramBase
	{
		/// <summary>
		/// Prepares the state that RunLinkCompiled shares across all frames: the cross-section
		/// collection, the frame table, three empty result tables and the once-only flag for
		/// cross-section properties.
		/// </summary>
		public static bool DeclareAndInit095a7bc6_a5fc_44be_92ef_6deff414088d(ref Ship theShip, ref GroupTable GrTabIntactResults, ref GroupTable GrTabDamageResults, ref GroupTable GrTabDamCSResults, ref GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref FrameTable theFT, ref bool bCSdone, IRuleService Service = null)
		{
			theCS = new GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);

			theCS = theShip.CrossSections;
			theFT = new FrameTable(theShip);
			// Because the tables are passed by ref, these new instances replace whatever the
			// caller supplied, so the caller receives only this run's entries.
			GrTabIntactResults = new GroupTable();
			GrTabDamageResults = new GroupTable();
			GrTabDamCSResults = new GroupTable();

			bCSdone = false;

			
			return true;
		}
		/// <summary>
		/// Sets bValid when xPos equals any entry of posHULS. The match is an exact, case-sensitive
		/// string comparison, and the scan does not stop early, so iP always ends at
		/// posHULS.Length. An empty posHULS leaves bValid false.
		/// </summary>
		public static bool isValidPosition1eaeb70f_a81e_4d45_b88c_ef73166ecb3a(ref string[] posHULS, ref string xPos, ref bool bValid, ref int iP, IRuleService Service = null)
		{
			
			bValid = false;
			iP = 0;
			while( iP < posHULS.Length )
			{
				if( xPos == posHULS[iP] )
				{
					bValid = true;
				}
				iP = iP + 1;
			}
			return true;
		}
		/// <summary>
		/// Resolves the cross section and its position for one frame, builds the four HDF5 group
		/// paths and hands out fresh, empty result lists for the reads that follow.
		/// </summary>
		public static bool SetPaths(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string CSGroup, ref string CollisionGroup, ref string GroundingGroup, ref string IntactGroup, ref string xPos, ref double XPosInmm, ref GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref GALDALOR.Nauticus.Hull.Model.FrameTable theFT, ref RuleInterfaces.CSRH.ListFinalResultsIntact IntactResults, ref RuleInterfaces.CSRH.ListFinalResultsDamage DamageResults, ref RuleInterfaces.CSRH.ListIncrementalMethodMainData MainCSdata, ref ListHgDamageInterface DamPanels, IRuleService Service = null)
		{
			
			crossSection = theCS.GetCrossectionAtPos(xPos);
			XPosInmm = theFT.GetPosOfFrameNo(xPos);
			// The collision, grounding and intact paths are subgroups under the cross section's
			// own group, which also holds the incremental-method data read later.
			CSGroup			= "HGUltimateStrength/" + crossSection.GetCrossSectionName();
			CollisionGroup	= "HGUltimateStrength/" + crossSection.GetCrossSectionName() + "/Collision";
			GroundingGroup	= "HGUltimateStrength/" + crossSection.GetCrossSectionName() + "/Grounding";
			IntactGroup		= "HGUltimateStrength/" + crossSection.GetCrossSectionName() + "/Intact";
			// New lists per frame keep results from the previous frame out of this frame's reads.
			IntactResults = new RuleInterfaces.CSRH.ListFinalResultsIntact();
			DamageResults = new RuleInterfaces.CSRH.ListFinalResultsDamage();
			MainCSdata = new RuleInterfaces.CSRH.ListIncrementalMethodMainData();
			DamPanels = new ListHgDamageInterface();
			
			return true;
		}
		/// <summary>
		/// Starts this frame's DamageArray with the collision rows, then gives DamageResults a new
		/// empty list so the grounding read does not start from the collision rows.
		/// </summary>
		public static bool SaveCollision(ref RuleInterfaces.CSRH.ListFinalResultsDamage DamageResults, ref RuleInterfaces.CSRH.ListFinalResultsDamage DamageArray, ref int i, IRuleService Service = null)
		{
			DamageArray = new RuleInterfaces.CSRH.ListFinalResultsDamage();
			i = 0;
			while( i < DamageResults.Count )
			{
				DamageArray.Add(DamageResults[i]);
				i = i + 1;
			}
			DamageResults = new RuleInterfaces.CSRH.ListFinalResultsDamage();
			return true;
		}
		/// <summary>
		/// Gets the largest zEnd among the collision damaged panels, scaled by 1/1000; for example,
		/// zEnd values 8000 and 12500 give 12.5. Because the search starts at 0, an empty list or
		/// only negative values yield 0.
		/// </summary>
		public static bool Find_max_Z_value(ref ListHgDamageInterface DamPanels, ref int iDP, ref double Z_max, IRuleService Service = null)
		{
			
			Z_max = 0f;
			iDP = 0;
			while( iDP < DamPanels.Count )
			{
				if( DamPanels[iDP].zEnd > Z_max )
				{
					Z_max = DamPanels[iDP].zEnd;
				}
				iDP = iDP + 1;
			}
			Z_max = Z_max / 1000f;
			// Clearing here means the grounding panel read in RunLinkCompiled starts from an empty
			// list.
			DamPanels.Clear();
			return true;
		}
		/// <summary>
		/// Appends without creating a list, so SaveCollision must run first. DamageArray then holds
		/// the collision rows followed by the grounding rows.
		/// </summary>
		public static bool SaveGrounding(ref RuleInterfaces.CSRH.ListFinalResultsDamage DamageResults, ref RuleInterfaces.CSRH.ListFinalResultsDamage DamageArray, ref int i, IRuleService Service = null)
		{
			i = 0;
			while( i < DamageResults.Count )
			{
				DamageArray.Add(DamageResults[i]);
				i = i + 1;
			}
			return true;
		}
		/// <summary>
		/// Same search as for Z but over yEnd, and it leaves the list unchanged; for example, yEnd
		/// values 3000 and 7200 give 7.2.
		/// </summary>
		public static bool Find_maz_Y_value(ref ListHgDamageInterface DamPanels, ref int iDP, ref double Y_max, IRuleService Service = null)
		{
			
			Y_max = 0f;
			iDP = 0;
			while( iDP < DamPanels.Count )
			{
				if( DamPanels[iDP].yEnd > Y_max )
				{
					Y_max = DamPanels[iDP].yEnd;
				}
				iDP = iDP + 1;
			}
			Y_max = Y_max / 1000f;
			return true;
		}
		/// <summary>
		/// Turns incremental-method rows into cross-section records. Rows are taken in groups of
		/// three: row 0 of each group is skipped, row 1 becomes a Collision record limited by
		/// Z_max, and row 2 becomes a Grounding record limited by Y_max.
		/// </summary>
		public static bool SaveCrossSectionData(ref RuleInterfaces.CSRH.ListIncrementalMethodMainData MainCSdata, ref BriraTor.Interfaces.ListCS4HULS HULLSCS, ref int i, ref double Z_max, ref double Y_max, ref BriraTor.Interfaces.CS4HULS HCS, IRuleService Service = null)
		{
			
			HULLSCS = new BriraTor.Interfaces.ListCS4HULS();
			// Starting at 1 skips row 0. With 6 rows, rows 1 and 4 become Collision, rows 2 and 5
			// become Grounding, and rows 0 and 3 are skipped. Fewer than 2 rows give an empty
			// list.
			i = 1;
			while( i < MainCSdata.Count )
			{
				if( i % 3 != 0 )
				{
					// A new record for each row keeps the entries in HULLSCS distinct.
					HCS = new BriraTor.Interfaces.CS4HULS();
					if ( i % 3 == 1 )
					{
						HCS.Cond = "Collision";
						HCS.YZ_limit = Z_max;
					}
					else if ( i % 3 == 2 )
					{
						HCS.Cond = "Grounding";
						HCS.YZ_limit = Y_max;
					}
					HCS.I_H = MainCSdata[i].I_y_n50;
					HCS.Z_B = MainCSdata[i].Z_B_n50;
					HCS.Z_D = MainCSdata[i].Z_D_n50;
					HCS.z_NA = MainCSdata[i].zn;
					HCS.B_Dam = MainCSdata[i].BreadthDamage;
					HCS.H_Dam = MainCSdata[i].HeightDamage;
					HCS.CS_area = MainCSdata[i].AreaCapacityModels;
					HULLSCS.Add(HCS);
				}
				i = i + 1;
			}
			return true;
		}
		/// <summary>
		/// Adds one heading per frame to the intact and damage tables and attaches that frame's
		/// result arrays under it.
		/// </summary>
		public static bool Add_GroupEntries(ref GroupTable GrTabIntactResults, ref GroupTable GrTabDamageResults, ref GroupTable GrTabDamCSResults, ref string xPos, ref double XPosInmm, ref string PosInfo, ref RuleInterfaces.CSRH.ListFinalResultsIntact IntactResults, ref RuleInterfaces.CSRH.ListFinalResultsDamage DamageArray, ref BriraTor.Interfaces.ListCS4HULS HULLSCS, ref GALDALOR.ShipRules.Common.GroupEntry GrTabIntact, ref GALDALOR.ShipRules.Common.GroupEntry GrTabDamage, ref GALDALOR.ShipRules.Common.GroupEntry GrTabDamCS, ref bool bCSdone, IRuleService Service = null)
		{
			GrTabIntact = new GALDALOR.ShipRules.Common.GroupEntry();
			GrTabDamage = new GALDALOR.ShipRules.Common.GroupEntry();
			GrTabDamCS = new GALDALOR.ShipRules.Common.GroupEntry();

			// For example, frame "120" at 45000 gives "Frame 120   (45000 mm from A.P.)". The
			// number follows the current culture's formatting.
			PosInfo = "Frame " + xPos + "   (" + XPosInmm.ToString() + " mm from A.P.)";
			GrTabIntact = GrTabIntactResults.AddGroupEntry (PosInfo);
			GrTabDamage = GrTabDamageResults.AddGroupEntry (PosInfo);
			GrTabIntact.AddGroupEntry("Hull Girder Ultimate Strength", IntactResults.ToArray());
			GrTabDamage.AddGroupEntry("Hull Girder Residual Strength", DamageArray.ToArray());
			// Only the first frame reaching this point adds cross-section properties. Later frames
			// still build HULLSCS, but it is not added.
			if( ! bCSdone )
			{
				GrTabDamCS = GrTabDamCSResults.AddGroupEntry("Cross section properties", HULLSCS.ToArray() );
				bCSdone = true;
			}
			return true;
		}
		/// <summary>
		/// Reports a listed frame that has no intact results, both on the console and as a warning
		/// in ErrorList.
		/// </summary>
		public static bool InfoMessageb89e1b50_4f8c_49bf_aa7e_363a9d57e583(ref RuleErrorList ErrorList, ref string xPos, IRuleService Service = null)
		{
			Console.WriteLine("No HULS calculations made for " + xPos );
			ErrorList.AddWarning("No HULS calculations made for " + xPos, "", null);
			return true;
		}
		public static bool DebugInfoad5bb23c_7f94_446e_9e35_47df48d7060b(IRuleService Service = null)
		{
			Console.WriteLine("HULS results read.");
			return true;
		}
		/// <summary>
		/// Entry point. The loop iterates over theFrames, and posHULS only filters them. Frames not
		/// in posHULS are skipped without a message. crossSection is overwritten for each listed
		/// frame, so the caller ends up with the last one resolved.
		/// </summary>
		public static bool RunLinkCompiled(ref Ship theShip, ref MCrossSection crossSection, ref ListString theFrames, ref string HDF5Path, ref GroupTable GrTabIntactResults, ref GroupTable GrTabDamageResults, ref GroupTable GrTabDamCSResults, ref RuleErrorList ErrorList, ref string[] posHULS, IRuleService Service = null)
		{
			// Every step receives this service, falling back to GlobalService when none is passed.
			if (Service == null)
			{
				Service = GlobalService;
			}
			string CSGroup, CollisionGroup, GroundingGroup, IntactGroup, xPos, PosInfo;
			double XPosInmm;
			GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS;
			FrameTable theFT;
			RuleInterfaces.CSRH.ListFinalResultsIntact IntactResults;
			RuleInterfaces.CSRH.ListFinalResultsDamage DamageResults;
			RuleInterfaces.CSRH.ListFinalResultsDamage DamageArray;
			RuleInterfaces.CSRH.ListIncrementalMethodMainData MainCSdata;
			BriraTor.Interfaces.ListCS4HULS HULLSCS;
			ListHgDamageInterface DamPanels;
			GroupEntry GrTabIntact;
			GroupEntry GrTabDamage;
			GroupEntry GrTabDamCS;
			bool isValidPosition, bCSdone;
			CSGroup = "";
			CollisionGroup = "";
			GroundingGroup = "";
			IntactGroup = "";
			xPos = "";
			XPosInmm = 0;
			PosInfo = "";
			theCS = null;
			theFT = null;
			IntactResults = null;
			DamageResults = null;
			DamageArray = null;
			MainCSdata = null;
			HULLSCS = null;
			DamPanels = null;
			GrTabIntact = null;
			GrTabDamage = null;
			GrTabDamCS = null;
			bCSdone = false;

			// Replaces the caller's three tables before the loop, so all entries added below go
			// into the new tables.
			DeclareAndInit095a7bc6_a5fc_44be_92ef_6deff414088d(ref theShip, ref GrTabIntactResults, ref GrTabDamageResults, ref GrTabDamCSResults, ref theCS, ref theFT, ref bCSdone, Service);

			int ii = 0;
			int index = 0;
			isValidPosition = false;
			ii = 0;
			while( ii < theFrames.Count )
			{
				xPos = theFrames[ii];

				isValidPosition = false;
				index = 0;
				// index is only a scan counter, and only the flag is used afterwards.
				isValidPosition1eaeb70f_a81e_4d45_b88c_ef73166ecb3a(ref posHULS, ref xPos, ref isValidPosition, ref index, Service);
				if( isValidPosition )
				{
					SetPaths(ref crossSection, ref CSGroup, ref CollisionGroup, ref GroundingGroup, ref IntactGroup, ref xPos, ref XPosInmm, ref theCS, ref theFT, ref IntactResults, ref DamageResults, ref MainCSdata , ref DamPanels, Service);

// Each read gets its own context. HDF5Group holds the name of a context key, here IntactGroup,
// rather than the path itself. The list to fill is stored under ItemArrayName and fetched back by
// that name after Execute.
DualRuleTaskExecutionContext exec1 = new DualRuleTaskExecutionContext();
    exec1["HDF5Path"] = HDF5Path;
    exec1["IntactGroup"] = IntactGroup;
    exec1["IntactResults"] = IntactResults;
    exec1["XPosInmm"] = (double) XPosInmm;

new ReadRuleObjectsFromHDF5()
{
    ItemArrayName = "IntactResults",
    ReplaceKeyColumnIndex = 0,
    ReplaceKeyVariableName = "XPosInmm",
    HDF5Group = "IntactGroup",
    HDF5Table = "FinalResultsIntact",
    ItemType = "RuleInterfaces.CSRH.FinalResultsIntact",
    RowCount = -1,
    RowIndexFirst = -1
}.Execute(null, exec1);

// The context value is read back and cast, so the list used below is whatever the read left under
// that key.
IntactResults = (RuleInterfaces.CSRH.ListFinalResultsIntact) exec1["IntactResults"];
					// Intact results gate the whole frame. Without them, no damage or
					// cross-section data is read, and a warning is raised instead.
					if( IntactResults.Count > 0 )
					{
						int i = 0;
						int j = 0;
						double Z_max1 = 0;
						double Y_max1 = 0;
						BriraTor.Interfaces.CS4HULS HCS1 = null;

DualRuleTaskExecutionContext exec2 = new DualRuleTaskExecutionContext();
    exec2["HDF5Path"] = HDF5Path;
    exec2["CollisionGroup"] = CollisionGroup;
    exec2["DamageResults"] = DamageResults;
    exec2["XPosInmm"] = (double) XPosInmm;

new ReadRuleObjectsFromHDF5()
{
    ItemArrayName = "DamageResults",
    ReplaceKeyColumnIndex = 0,
    ReplaceKeyVariableName = "XPosInmm",
    HDF5Group = "CollisionGroup",
    HDF5Table = "FinalResultsDamage",
    ItemType = "RuleInterfaces.CSRH.FinalResultsDamage",
    RowCount = -1,
    RowIndexFirst = -1
}.Execute(null, exec2);

DamageResults = (RuleInterfaces.CSRH.ListFinalResultsDamage) exec2["DamageResults"];
						// i is only a loop counter shared by the save steps, and each one resets
						// it.
						SaveCollision(ref DamageResults, ref DamageArray, ref i, Service);

DualRuleTaskExecutionContext exec3 = new DualRuleTaskExecutionContext();
    exec3["HDF5Path"] = HDF5Path;
    exec3["CollisionGroup"] = CollisionGroup;
    exec3["DamPanels"] = DamPanels;
    exec3["XPosInmm"] = (double) XPosInmm;

new ReadRuleObjectsFromHDF5()
{
    ItemArrayName = "DamPanels",
    ReplaceKeyColumnIndex = 0,
    ReplaceKeyVariableName = "XPosInmm",
    HDF5Group = "CollisionGroup",
    HDF5Table = "damagedPanelsInterfaceList",
    ItemType = "GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgDamageInterface",
    RowCount = -1,
    RowIndexFirst = -1
}.Execute(null, exec3);

// The collision panel list gives the Z limit used for Collision records in SaveCrossSectionData.
DamPanels = (ListHgDamageInterface) exec3["DamPanels"];
						Find_max_Z_value(ref DamPanels, ref j, ref Z_max1, Service);

DualRuleTaskExecutionContext exec4 = new DualRuleTaskExecutionContext();
    exec4["HDF5Path"] = HDF5Path;
    exec4["GroundingGroup"] = GroundingGroup;
    exec4["DamageResults"] = DamageResults;
    exec4["XPosInmm"] = (double) XPosInmm;

new ReadRuleObjectsFromHDF5()
{
    ItemArrayName = "DamageResults",
    ReplaceKeyColumnIndex = 0,
    ReplaceKeyVariableName = "XPosInmm",
    HDF5Group = "GroundingGroup",
    HDF5Table = "FinalResultsDamage",
    ItemType = "RuleInterfaces.CSRH.FinalResultsDamage",
    RowCount = -1,
    RowIndexFirst = -1
}.Execute(null, exec4);

// DamageResults came back empty from SaveCollision, so this list holds only the grounding rows,
// which SaveGrounding then appends.
DamageResults = (RuleInterfaces.CSRH.ListFinalResultsDamage) exec4["DamageResults"];
						SaveGrounding(ref DamageResults, ref DamageArray, ref i, Service);

DualRuleTaskExecutionContext exec5 = new DualRuleTaskExecutionContext();
    exec5["HDF5Path"] = HDF5Path;
    exec5["GroundingGroup"] = GroundingGroup;
    exec5["DamPanels"] = DamPanels;
    exec5["XPosInmm"] = (double) XPosInmm;

new ReadRuleObjectsFromHDF5()
{
    ItemArrayName = "DamPanels",
    ReplaceKeyColumnIndex = 0,
    ReplaceKeyVariableName = "XPosInmm",
    HDF5Group = "GroundingGroup",
    HDF5Table = "damagedPanelsInterfaceList",
    ItemType = "GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgDamageInterface",
    RowCount = -1,
    RowIndexFirst = -1
}.Execute(null, exec5);

// This read starts from the list that Find_max_Z_value cleared, so it holds only grounding panels.
// Their Y maximum becomes the Grounding limit.
DamPanels = (ListHgDamageInterface) exec5["DamPanels"];
						Find_maz_Y_value(ref DamPanels, ref j, ref Y_max1, Service);

DualRuleTaskExecutionContext exec6 = new DualRuleTaskExecutionContext();
    exec6["HDF5Path"] = HDF5Path;
    exec6["CSGroup"] = CSGroup;
    exec6["MainCSdata"] = MainCSdata;
    exec6["XPosInmm"] = (double) XPosInmm;

new ReadRuleObjectsFromHDF5()
{
    ItemArrayName = "MainCSdata",
    ReplaceKeyColumnIndex = 0,
    ReplaceKeyVariableName = "XPosInmm",
    HDF5Group = "CSGroup",
    HDF5Table = "IncrementalMainData",
    ItemType = "RuleInterfaces.CSRH.IncrementalMethodMainData",
    RowCount = -1,
    RowIndexFirst = -1
}.Execute(null, exec6);

MainCSdata = (RuleInterfaces.CSRH.ListIncrementalMethodMainData) exec6["MainCSdata"];
						// Needs both limits from the panel searches above, which is why the
						// cross-section data is processed last.
						SaveCrossSectionData(ref MainCSdata, ref HULLSCS, ref i, ref Z_max1, ref Y_max1, ref HCS1, Service);
						// DamageArray carries collision and grounding rows together under one
						// residual-strength entry.
						Add_GroupEntries(ref GrTabIntactResults, ref GrTabDamageResults, ref GrTabDamCSResults, ref xPos, ref XPosInmm, ref PosInfo, ref IntactResults, ref DamageArray, ref HULLSCS, ref GrTabIntact, ref GrTabDamage, ref GrTabDamCS, ref bCSdone, Service);
					}
				else
				{
					// This warning belongs to the intact-results check, not to the posHULS check.
					InfoMessageb89e1b50_4f8c_49bf_aa7e_363a9d57e583(ref ErrorList, ref xPos, Service);

				}
				}
				ii = ii + 1;
			}
	
// Reached once after all frames, whether or not any frame had results.
DebugInfoad5bb23c_7f94_446e_9e35_47df48d7060b(Service);
			return true;
		}
	}
}
