/*
 * Reads hull cross-section properties and per-frame calculation data for a list of frame
 * positions, and copies the properties into a report object. RunLinkCompiled resets its outputs
 * once. Then, for each frame, it looks up the cross section and the frame's position through the
 * frame table and records a CSAnalyses entry. Until one read has succeeded, it also loads the
 * CrossSectionProperties table from the HDF5 file into PropertiesArray and hands it to
 * Copy2Report. The bCrossSectionRead flag is the state these steps share, and it decides whether
 * the read is attempted again on the next frame.
 */
using System;
using Scripting;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.RU_NAV;
using GALDALOR.ShipRules.Common;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;


namespace CTasks_RUNAV_WordPrescriptiveReport.Source 
{
	#region TaskDiagramBase GetCrossSectionProperties

	/// <summary>
	/// Generated from BRIX: CTaskDiagram_RUNAV_WordPrescriptiveReport_GetCrossSectionProperties v26.1.702.1028
	/// </summary>
	public class CRUNAV_WordPrescriptiveReport_GetCrossSectionProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		#region DeclareDefaultVariables - Task Initial Variables

		// **************************************************
		// * This method includes creation of new variables *
		// *  in packet scope in BRIX,	and it's initial-   *
		// * isation. Due to frequent changes, PLEASE DO    *
		// * NOT REMOVE THIS COMMENT!                       *
		// **************************************************

		public static bool DeclareAndInitb65b480e_fca6_4efc_ba7d_85b996613d1e(ref ListCrossSectionProperties PropertiesArray, 
			ref Ship theShip, 
			ref ListCSAnalyses theAnalyses, 
			ref bool bCrossSectionRead, 
			ref Calculations theCalc,
			IRuleService Service = null)
		{
			// Starts false so that RunLinkCompiled attempts the HDF5 read on the first frame.
			bCrossSectionRead = false;
			PropertiesArray = new ListCrossSectionProperties();
			// theShip must already be set here, because the Calculations object is built from it
			// once and reused for every frame.
			theCalc = new Calculations(theShip);
			theAnalyses = new ListCSAnalyses();
			return true;
		}
		#endregion

		#region TaskDiagramDefinition Task-2b27182d_2cb5_4bce_8544_42df27a27df2 Nothing

		public static bool Save_CS_info(ref MCrossSection crossSection, 
			ref Ship theShip, 
			ref string GlobalDataGroup, 
			ref string xPos, 
			ref double XPosInmm, 
			ref double xAP, 
			ref CrossSectionCollection theCS, 
			ref FrameTable theFT,
			IRuleService Service = null)
		{
			theCS = new CrossSectionCollection(theShip);

			theCS = theShip.CrossSections;

			// xPos is the frame identifier string taken from theFrames, and the section found here
			// names the HDF5 group read later.
			crossSection = theCS.GetCrossectionAtPos(xPos);

			// Example: a section named S1 gives the group path GlobalData/S1.
			GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();

			theFT = new FrameTable(theShip);

			XPosInmm = theFT.GetPosOfFrameNo(xPos);

			// The same frame position divided by 1000, so 12500 mm gives 12.5.
			xAP = theFT.GetPosOfFrameNo(xPos) / 1000;

			return true;
		}

		public static bool Save_CalculationINfo(ref string HDF5Path, 
			ref ListCSAnalyses theAnalyses, 
			ref string xPos, 
			ref Calculations theCalc, 
			ref CSAnalyses anAnal,
			IRuleService Service = null)
		{
			// One entry is added per frame whether or not that frame's properties get read, so
			// theAnalyses ends with as many items as theFrames, in the same order.
			anAnal = new CSAnalyses()
			{
				Position = xPos,
				Prescriptive = theCalc.CalculationTime(HDF5Path, "MELVENIX-RV5 Prescriptive", xPos)
			}; //Add anAnal to theAnalyses

			theAnalyses.Add(anAnal);

			return true;
		}

		#endregion

		#region TaskDiagramDefinition Task-ae24f18d_723e_4b4b_949a_83e79feab8bf Nothing

		public static bool Copy2Report(ref ListCrossSectionProperties PropertiesArray, 
			ref ReportCSProperties CSProperties, 
			ref bool bCrossSectionRead, 
			ref int i,
			IRuleService Service = null)
		{
			// A fresh object is made on every call. An empty PropertiesArray therefore leaves
			// CSProperties with no values set and bCrossSectionRead still false, which lets the
			// next frame try again.
			CSProperties = new ReportCSProperties();

			if(PropertiesArray.Count > 0)
			{
				bCrossSectionRead = true;

				// At most two rows are read by index, fewer if the list holds fewer rows.
				// If both rows have the same flag, the second row overwrites the first.
				for(i = 0; i < 2 && i < PropertiesArray.Count; i++)
				{
					// The flag is compared as a string, so only the exact text "True" sends a row
					// to the lessCutOut fields. Any other text, including "true", fills the gross
					// fields.
					if (PropertiesArray[i].SubtractCutOuts == "True")
					{
						CSProperties.A_gross_lessCutOut = PropertiesArray[i].Area;
						CSProperties.yCG_gross_lessCutOut = PropertiesArray[i].Ycg;
						CSProperties.zCG_gross_lessCutOut = PropertiesArray[i].Zcg;
						CSProperties.Ih_gross_lessCutOut = PropertiesArray[i].Ih;
						CSProperties.Iv_gross_lessCutOut = PropertiesArray[i].Iv;
						CSProperties.Ihv_gross_lessCutOut = PropertiesArray[i].Ihv;
						CSProperties.Zbot_gross_lessCutOut = PropertiesArray[i].Zbott;
						CSProperties.Zdk_gross_lessCutOut = PropertiesArray[i].Zdeck;
						CSProperties.Ztop_gross_lessCutOut = PropertiesArray[i].Ztop;
						CSProperties.Zside_gross_lessCutOut = PropertiesArray[i].Zside;
						// Scaled down by 1,000,000, so 2,500,000 becomes 2.5; IonS on the next
						// line is scaled down by 100, so 350 becomes 3.5.
						CSProperties.Smom_gross_lessCutOut = PropertiesArray[i].StatMomAboveNA / 1000000;
						CSProperties.IonS_gross_lessCutOut = PropertiesArray[i].IoverS / 100;
					}
					else
					{
						CSProperties.A_gross = PropertiesArray[i].Area;
						CSProperties.yCG_gross = PropertiesArray[i].Ycg;
						CSProperties.zCG_gross = PropertiesArray[i].Zcg;
						CSProperties.Ih_gross = PropertiesArray[i].Ih;
						CSProperties.Iv_gross = PropertiesArray[i].Iv;
						CSProperties.Ihv_gross = PropertiesArray[i].Ihv;
						CSProperties.Zbot_gross = PropertiesArray[i].Zbott;
						CSProperties.Zdk_gross = PropertiesArray[i].Zdeck;
						CSProperties.Ztop_gross = PropertiesArray[i].Ztop;
						CSProperties.Zside_gross = PropertiesArray[i].Zside;
						CSProperties.Smom_gross = PropertiesArray[i].StatMomAboveNA / 1000000;
						CSProperties.IonS_gross = PropertiesArray[i].IoverS / 100;
					}
				}
			}

			return true;
		}

		public static bool DebugInfo2297ec68_6fd9_49bf_9ded_d39327bc7ac0(IRuleService Service = null)
		{
			System.Console.WriteLine("CS properties read.");
			return true;
		}


		#endregion

		#region TaskDiagramDefinition Task-3b7da0b9_2a3b_4280_9fc3_8a168cbeb451 Nothing

		public static bool RunLinkCompiled(	ref ListString theFrames, 
			ref ListCrossSectionProperties PropertiesArray, 
			ref MCrossSection crossSection, 
			ref Ship theShip, 
			ref string HDF5Path, 
			ref ReportCSProperties CSProperties, 
			ref ListCSAnalyses theAnalyses,
			IRuleService Service = null)
		{
			if (Service == null) {
				Service = GlobalService;
			}
			string GlobalDataGroup = "";
			string xPos = "";
			double XPosInmm = 0;
			bool bCrossSectionRead = false;
			double xAP = 0;
			Calculations theCalc = null;

			// Runs once before the loop, so PropertiesArray, theAnalyses and theCalc are replaced
			// with new objects whatever the caller passed in.
			DeclareAndInitb65b480e_fca6_4efc_ba7d_85b996613d1e(ref PropertiesArray, ref theShip, ref theAnalyses, ref bCrossSectionRead, ref theCalc,Service);

			for(int FrameCounter = 0; FrameCounter < theFrames.Count; FrameCounter ++ )
			{
				xPos = theFrames[FrameCounter];

				CrossSectionCollection theCS = null;
				FrameTable theFT = null;
				CSAnalyses anAnal = null;

				// crossSection and GlobalDataGroup are overwritten on every frame, so after the
				// loop crossSection holds the last frame's section.
				Save_CS_info(ref crossSection, ref theShip, ref GlobalDataGroup, ref xPos, ref XPosInmm, ref xAP, ref theCS, ref theFT,Service);
				Save_CalculationINfo(ref HDF5Path, ref theAnalyses, ref xPos, ref theCalc, ref anAnal,Service);

				// Once a frame yields at least one row, later frames skip the read. CSProperties
				// therefore reflects the first frame whose table is not empty.
				if (!bCrossSectionRead)
				{	
					int i = 0;
					GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
					context["HDF5Path"] = HDF5Path;
					context["GlobalDataGroup"] = GlobalDataGroup;
					context["PropertiesArray"] = PropertiesArray;
					context["XPosInmm"] = XPosInmm;
					// HDF5Group, ItemArrayName and ReplaceKeyVariableName hold the context key
					// names set just above, not the values themselves.
					new ReadRuleObjectsFromHDF5()
					{
						HDF5Group = "GlobalDataGroup",
						HDF5Table = "CrossSectionProperties",
						ItemArrayName = "PropertiesArray",
						ItemType = "Scripting.CrossSectionProperties",
						ReplaceKeyColumnIndex = 0,
						ReplaceKeyVariableName = "XPosInmm",
						RowCount = -1,
						RowIndexFirst = -1,
					}.Execute(null, context);

					// Read back from the context after Execute, so the list left there by the
					// reader becomes PropertiesArray.
					PropertiesArray = (ListCrossSectionProperties)context["PropertiesArray"];

					Copy2Report(ref PropertiesArray, ref CSProperties, ref bCrossSectionRead, ref i,Service);

				}	
			}

			// Runs once after the loop, even when theFrames is empty.
			DebugInfo2297ec68_6fd9_49bf_9ded_d39327bc7ac0(Service);
			return true;
		}

		#endregion
	}
	#endregion
}
