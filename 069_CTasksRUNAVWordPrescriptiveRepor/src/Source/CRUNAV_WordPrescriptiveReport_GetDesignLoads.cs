/*
 * Builds the design-load tables for a report: one GroupTable each for still-water bending, wave
 * bending, still-water shear and wave shear, plus one for per-frame buckling hull girder loads.
 * RunLinkCompiled creates the tables once and then works through theFrames. For each frame it
 * computes the position, adds a labelled entry to each load table and reads that cross section's
 * WaveBendingShearBuckling rows from HDF5. It copies the first row into the buckling object, lets
 * four sub-diagrams fill the load entries, and finally adds the buckling object to the buckling
 * table. These steps share bucklingLoads, PosInfo and the position entries, so their order within
 * a frame matters.
 */
using System;
using Scripting;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using GALDALOR.ShipRules.Common;


namespace CTasks_RUNAV_WordPrescriptiveReport.Source 
{
	#region TaskDiagramBase GetDesignLoads

	/// <summary>
	/// Generated from BRIX: CTaskDiagram_RUNAV_WordPrescriptiveReport_GetDesignLoads v25.7.1606.707
	/// </summary>
	public class CRUNAV_WordPrescriptiveReport_GetDesignLoads : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		#region TaskDiagramDefinition Task-9563c900_c27d_4b09_8e00_8b54d0f856a8 Nothing

		public static bool Declare_Tables_for_Report703f57af_8b28_432b_9949_5b5403857fa3(ref GroupTable GrTabDLSWB, 
			ref GroupTable GrTabDLWB, 
			ref GroupTable GrTabDLSWS, 
			ref GroupTable GrTabDLWS, 
			ref GroupTable GrTabDesignLoadsBuckling, 
			ref string sNA, 
			ref string sEmpty, 
			ref string sFmt, 
			ref string sFmtFwv, 
			ref ListWaveBendingShearBuckling waveBendingShearBucklingList,
			IRuleService Service = null)
		{
			// New tables replace whatever the caller passed in, so any entries those tables held
			// before are dropped.
			GrTabDLSWB = new GroupTable();
			GrTabDLWB = new GroupTable();
			GrTabDLSWS = new GroupTable();
			GrTabDLWS = new GroupTable();
			GrTabDesignLoadsBuckling = new GroupTable();

			// sNA is the placeholder text written into every buckling field when no HDF5 row is
			// found.
			sNA = "N/A";
			sEmpty = "";
			sFmt = "0";
			sFmtFwv = "0.000";

			waveBendingShearBucklingList = new ListWaveBendingShearBuckling();
			return true;
		}

		public static bool PreparePositionLoop(	ref Ship theShip, 
			ref GroupTable GrTabDLSWB, 
			ref GroupTable GrTabDLWB, 
			ref GroupTable GrTabDLSWS, 
			ref GroupTable GrTabDLWS, 
			ref double xPosM, 
			ref double XPosInmm, 
			ref string PosInfo, 
			ref GroupEntry GrTabPosDLSWB, 
			ref GroupEntry GrTabPosDLWB, 
			ref GroupEntry GrTabPosDLSWS, 
			ref GroupEntry GrTabPosDLWS, 
			ref HullGirderLoadsBuckling bucklingLoads, 
			ref string xPos, 
			ref FrameTable theFT, 
			ref MCrossSection crossSection, 
			ref CrossSectionCollection theCS, 
			ref string HDF5Group,
			IRuleService Service = null)
		{
			theFT = new FrameTable(theShip);

			XPosInmm = theFT.GetPosOfFrameNo(xPos);

			// The same position in metres, so 12500 mm gives 12.5. The four sub-diagrams receive
			// this value.
			xPosM = theFT.GetPosOfFrameNo(xPos) / 1000;

			// Example: frame "45" at 12.5 m gives "Frame 45   (12500 mm from A.P.)". The number
			// goes through Convert.ToString, so its formatting follows the current culture.
			PosInfo = "Frame " + xPos + "   (" + Convert.ToString(xPosM * 1000) + " mm from A.P.)";

			GrTabPosDLSWB = new GroupEntry();
			// Each load table gets one entry per frame, labelled with PosInfo. The entry returned
			// here is the one handed to the matching sub-diagram later in the loop.
			GrTabPosDLSWB = GrTabDLSWB.AddGroupEntry(PosInfo,null);

			GrTabPosDLWB = new GroupEntry();
			GrTabPosDLWB = GrTabDLWB.AddGroupEntry(PosInfo,null);

			GrTabPosDLSWS = new GroupEntry();
			GrTabPosDLSWS = GrTabDLSWS.AddGroupEntry(PosInfo,null);

			GrTabPosDLWS = new GroupEntry();
			GrTabPosDLWS = GrTabDLWS.AddGroupEntry(PosInfo,null);

			// XPosInmm is rebuilt from xPosM rather than read from the frame table, which gives
			// the same value up to floating-point rounding.
			bucklingLoads = new HullGirderLoadsBuckling()
			{
				Frame = xPos,
				XPosInmm = xPosM * 1000,
			};

			theCS = new CrossSectionCollection(theShip);

			theCS = theShip.CrossSections;

			crossSection = theCS.GetCrossectionAtPos(xPos);

			// Example: a section named S1 gives HullGirderStrength/S1, which is the group read for
			// this frame.
			HDF5Group = "HullGirderStrength/" + crossSection.GetCrossSectionName();

			return true;
		}

		public static bool Wave_MomentsBuckling(ref string sNA, 
			ref HullGirderLoadsBuckling bucklingLoads, 
			ref ListWaveBendingShearBuckling waveBendingShearBucklingList, 
			ref WaveMomentsBuckling wbm,
			IRuleService Service = null)
		{
			wbm = new WaveMomentsBuckling();

			bucklingLoads.WaveMomBuckling = wbm;

			// All four fields default to sNA, so they hold text even when the table has no rows.
			wbm.SeaSagRulBuck = sNA;
			wbm.SeaHogRulBuck = sNA;
			wbm.SeaSagRulBuckfm = sNA;
			wbm.SeaHogRulBuckfm = sNA;

			// Only the first row is used, and any further rows are ignored.
			if (waveBendingShearBucklingList.Count > 0)
			{
				wbm.SeaSagRulBuck = waveBendingShearBucklingList[0].SeaSagBuck ;
				wbm.SeaHogRulBuck = waveBendingShearBucklingList[0].SeaHogBuck ;
				wbm.SeaSagRulBuckfm = waveBendingShearBucklingList[0].SeaSagBuckfm ;
				wbm.SeaHogRulBuckfm = waveBendingShearBucklingList[0].SeaHogBuckfm ;
			}

			return true;
		}

		public static bool Wave_ShearBuckling(	ref string sNA, 
			ref HullGirderLoadsBuckling bucklingLoads, 
			ref ListWaveBendingShearBuckling waveBendingShearBucklingList, 
			ref WaveShearBuckling wsh,
			IRuleService Service = null)
		{
			wsh = new WaveShearBuckling();

			bucklingLoads.WaveShearBuckling = wsh;

			// All eight fields default to sNA, then take the first row's values when a row exists,
			// the same way as the moments.
			wsh.SeaSagShearPosBuck = sNA;
			wsh.SeaHogShearPosBuck = sNA;
			wsh.SeaSagShearPosBuckfq = sNA;
			wsh.SeaHogShearPosBuckfq = sNA;
			wsh.SeaSagShearNegBuck = sNA;
			wsh.SeaHogShearNegBuck = sNA;
			wsh.SeaSagShearNegBuckfq = sNA;

			wsh.SeaHogShearNegBuckfq = sNA;

			if (waveBendingShearBucklingList.Count > 0)
			{
				wsh.SeaSagShearPosBuck = waveBendingShearBucklingList[0].SeaSagShearPosBuck ;
				wsh.SeaHogShearPosBuck = waveBendingShearBucklingList[0].SeaHogShearPosBuck ;
				wsh.SeaSagShearPosBuckfq = waveBendingShearBucklingList[0].SeaSagShearPosBuckfq ;

				wsh.SeaHogShearPosBuckfq = waveBendingShearBucklingList[0].SeaHogShearPosBuckfq;
				wsh.SeaSagShearNegBuck = waveBendingShearBucklingList[0].SeaSagShearNegBuck ;
				wsh.SeaHogShearNegBuck = waveBendingShearBucklingList[0].SeaHogShearNegBuck ;

				wsh.SeaSagShearNegBuckfq = waveBendingShearBucklingList[0].SeaSagShearNegBuckfq ;
				wsh.SeaHogShearNegBuckfq = waveBendingShearBucklingList[0].SeaHogShearNegBuckfq;
			}

			return true;
		}

		public static bool Call_CRUNAV_WordPrescriptiveReport_GetDLStillWaterBending(	ref Ship theShip, 
			ref double xPosM, 
			ref GroupEntry GrTabPosDLSWB,
			IRuleService Service = null)
		{
			CRUNAV_WordPrescriptiveReport_GetDLStillWaterBending.RunLinkCompiled(ref theShip, ref GrTabPosDLSWB, ref xPosM,Service);

			return true;
		}

		public static bool Call_CRUNAV_WordPrescriptiveReport_GetDLWaveBending(	ref Ship theShip, 
			ref double xPosM, 
			ref GroupEntry GrTabPosDLWB,
			IRuleService Service = null)
		{
			CRUNAV_WordPrescriptiveReport_GetDLWaveBending.RunLinkCompiled(ref theShip, ref GrTabPosDLWB, ref xPosM,Service);

			return true;
		}

		public static bool Call_CRUNAV_WordPrescriptiveReport_GetDLStillwaterShear(	ref Ship theShip, 
			ref double xPosM, 
			ref GroupEntry GrTabPosDLSWS,
			IRuleService Service = null)
		{
			CRUNAV_WordPrescriptiveReport_GetDLStillwaterShear.RunLinkCompiled(ref theShip, ref GrTabPosDLSWS, ref xPosM,Service);

			return true;
		}

		public static bool Call_CRUNAV_WordPrescriptiveReport_GetDLWaveShear(	ref Ship theShip, 
			ref double xPosM, 
			ref GroupEntry GrTabPosDLWS,
			IRuleService Service = null)
		{
			CRUNAV_WordPrescriptiveReport_GetDLWaveShear.RunLinkCompiled(ref theShip, ref GrTabPosDLWS, ref xPosM,Service);

			return true;
		}

		public static bool Add_DesignLoads(	ref GroupTable GrTabDesignLoadsBuckling, 
			ref string PosInfo, 
			ref ListHullGirderLoadsBuckling bucklingLoadsArr, 
			ref HullGirderLoadsBuckling bucklingLoads,
			IRuleService Service = null)
		{
			// A new one-item list is made for each frame, so each buckling table entry holds only
			// that frame's loads.
			bucklingLoadsArr = new ListHullGirderLoadsBuckling();

			bucklingLoadsArr.Add(bucklingLoads);

			GrTabDesignLoadsBuckling.AddGroupEntry(PosInfo, bucklingLoadsArr.ToArray());

			return true;
		}

		#endregion
		#region TaskDiagramDefinition Task-f957c48d_327c_46b9_97e8_50a5a8bd7ad1 Nothing

		public static bool Scriptf957c48d_327c_46b9_97e8_50a5a8bd7ad1(IRuleService Service = null)
		{
			System.Console.WriteLine("Design Loads");
			return true;
		}


		#endregion
		#region TaskDiagramDefinition Task-742f6161_b38e_474b_8d10_0618fe8fcb8a Nothing


		public static bool RunLinkCompiled(	ref Ship theShip, 
			ref GroupTable GrTabDLSWB, 
			ref ListString theFrames, 
			ref string HDF5Path, 
			ref GroupTable GrTabDLWB, 
			ref GroupTable GrTabDLSWS, 
			ref GroupTable GrTabDLWS, 
			ref GroupTable GrTabDesignLoadsBuckling,
			IRuleService Service = null)
		{
			if (Service == null) {
				Service = GlobalService;
			}
			double xPosM = 0;
			double XPosInmm = 0;
			string xPos = "";
			string sNA = "";
			string sEmpty = "";
			string sFmt = "";
			string sFmtFwv = "";
			string PosInfo = "";

			GroupEntry GrTabPosDLSWB = null;
			GroupEntry GrTabPosDLWB = null;
			GroupEntry GrTabPosDLSWS = null;
			GroupEntry GrTabPosDLWS = null;

			ListHullGirderLoadsBuckling bucklingLoadsArr = null;
			HullGirderLoadsBuckling bucklingLoads = null;
			ListWaveBendingShearBuckling waveBendingShearBucklingList = null;

			Declare_Tables_for_Report703f57af_8b28_432b_9949_5b5403857fa3(ref GrTabDLSWB, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref GrTabDesignLoadsBuckling, ref sNA, ref sEmpty, ref sFmt, ref sFmtFwv, ref waveBendingShearBucklingList,Service);
			// PreparePositionLoop recreates bucklingLoads, PosInfo and the four position entries
			// on every pass, so the steps below must come after it. An empty theFrames leaves all
			// tables empty.
			for(int FrameCounter = 0; FrameCounter < theFrames.Count; FrameCounter ++ )
			{
				xPos = theFrames[FrameCounter];

				FrameTable theFT = null;
				MCrossSection crossSection = null;
				CrossSectionCollection theCS = null;
				string HDF5Group = "";
				WaveMomentsBuckling wbm = null;
				WaveShearBuckling wsh = null;

				PreparePositionLoop(ref theShip, ref GrTabDLSWB, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref xPosM, ref XPosInmm, ref PosInfo, ref GrTabPosDLSWB, ref GrTabPosDLWB, ref GrTabPosDLSWS, ref GrTabPosDLWS, ref bucklingLoads, ref xPos, ref theFT, ref crossSection, ref theCS, ref HDF5Group,Service);

				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				context["HDF5Path"] = HDF5Path;
				context["HDF5Group"] = HDF5Group;
				context["waveBendingShearBucklingList"] = waveBendingShearBucklingList;
				// The list from the previous frame goes into the context under the key named by
				// ItemArrayName. The list read back from the context afterwards is the one the
				// wave steps use.
				new ReadRuleObjectsFromHDF5()
				{
					HDF5Group = "HDF5Group",
					HDF5Table = "WaveBendingShearBuckling",
					ItemArrayName = "waveBendingShearBucklingList",
					ItemType = "Scripting.WaveBendingShearBuckling",
					ReplaceKeyColumnIndex = -1,
					RowCount = -1,
					RowIndexFirst = -1,
				}.Execute(null, context);

				waveBendingShearBucklingList = (ListWaveBendingShearBuckling)context["waveBendingShearBucklingList"];

				// Must run after PreparePositionLoop, which creates bucklingLoads, and before
				// Add_DesignLoads, which stores it in the buckling table.
				Wave_MomentsBuckling(ref sNA, ref bucklingLoads, ref waveBendingShearBucklingList, ref wbm,Service);
				Wave_ShearBuckling(ref sNA, ref bucklingLoads, ref waveBendingShearBucklingList, ref wsh,Service);

				// Each sub-diagram gets the ship, the position in metres and this frame's entry in
				// its own table.
				Call_CRUNAV_WordPrescriptiveReport_GetDLStillWaterBending(ref theShip, ref xPosM, ref GrTabPosDLSWB,Service);
				Call_CRUNAV_WordPrescriptiveReport_GetDLWaveBending(ref theShip, ref xPosM, ref GrTabPosDLWB,Service);
				Call_CRUNAV_WordPrescriptiveReport_GetDLStillwaterShear(ref theShip, ref xPosM, ref GrTabPosDLSWS,Service);
				Call_CRUNAV_WordPrescriptiveReport_GetDLWaveShear(ref theShip, ref xPosM, ref GrTabPosDLWS,Service);

				Add_DesignLoads(ref GrTabDesignLoadsBuckling, ref PosInfo, ref bucklingLoadsArr, ref bucklingLoads,Service);
			}

			// Runs once after the loop, even when theFrames is empty.
			Scriptf957c48d_327c_46b9_97e8_50a5a8bd7ad1(Service);
			return true;
		}

		#endregion
	}
	#endregion
}
