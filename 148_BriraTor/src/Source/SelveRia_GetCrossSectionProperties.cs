/*
 * Collects hull cross-section properties for a list of frame positions and fills report objects
 * from tables in an HDF5 file. RunLinkCompiled drives the flow: it resets the shared lists, then
 * for each frame it resolves the cross-section, its position and its continuous-deck count, and
 * records analysis calculation times. Until some frame yields property rows, it also reads the
 * properties, S11A properties and torsion tables for that frame and copies them into the report
 * objects. The flag bCrossSectionRead carries state across frames: once it is set, later frames
 * only update the section info and add analysis records.
 */
using System;

using Allegro.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using BriraTor.Interfaces;


namespace BriraTor.Source
{
    #region External methods

    /// <summary>
    /// Holds only static step methods, each returning true, which RunLinkCompiled calls in a fixed
    /// order and links through ref parameters.
    /// </summary>
    public class SelveRia_GetCrossSectionProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
    {

			/// <summary>
			/// Must run before the frame loop: Save_CalculationINfo calls into theCalc and adds to
			/// theAnalyses, so both must exist first. It also clears the read flag so that the
			/// first frame triggers the HDF5 reads.
			/// </summary>
			public static bool DeclareAndInit68019020_3880_440d_b227_ca23eddec89c(ref RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties PropertiesArray, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListCSAnalyses theAnalyses, ref RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties PropertiesArrayS11A, ref bool bCrossSectionRead, ref RuleInterfaces.MELVENIX_RV5.ListShearFlowResults TorsionArray, ref GALDALOR.Nauticus.Hull.Model.Calculations theCalc, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				bCrossSectionRead = false;
				PropertiesArray = new RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties();
				PropertiesArrayS11A = new RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties();
				TorsionArray = new RuleInterfaces.MELVENIX_RV5.ListShearFlowResults();
				theCalc = new GALDALOR.Nauticus.Hull.Model.Calculations(theShip);
				theAnalyses = new RuleInterfaces.MELVENIX_RV5.ListCSAnalyses();
				return true;
			}

			public static bool Save_CS_info(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref int noOfContDecks, ref string GlobalDataGroup, ref string xPos, ref double XPosInmm, ref double xAP, ref GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref GALDALOR.Nauticus.Hull.Model.FrameTable theFT, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				theCS = new GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);
				theCS = theShip.CrossSections;
				// The frame identifier string selects the cross-section, and the same string is
				// later converted to a position by the frame table.
				crossSection = theCS.GetCrossectionAtPos(xPos);
				// Casts the container analysis object to PrCrossSection to get the continuous-deck
				// count. If GetAnalysisObject returns null, reading NumberOfContinuousDecks
				// throws.
				noOfContDecks = (
						(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(
								GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.MEnumAnalysisObjectType_MELVENIXContainer_S10CalcManager
						)
				).NumberOfContinuousDecks;
				// This group path, for example "GlobalData/" followed by the section name, is
				// passed to the HDF5 readers in RunLinkCompiled.
				GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
				theFT = new GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
				// The reader contexts use this value as the row key for the HDF5 tables.
				XPosInmm = theFT.GetPosOfFrameNo(xPos);
				// Gives one thousandth of the frame position, so 84500 becomes 84.5.
				xAP = theFT.GetPosOfFrameNo(xPos) / 1000;
				return true;
			}

			public static bool Save_CalculationINfo(ref string HDF5Path, ref RuleInterfaces.MELVENIX_RV5.ListCSAnalyses theAnalyses, ref string xPos, ref GALDALOR.Nauticus.Hull.Model.Calculations theCalc, ref RuleInterfaces.MELVENIX_RV5.CSAnalyses anAnal, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				// A new record is created for each call, so each frame adds its own entry to
				// theAnalyses.
				anAnal = new RuleInterfaces.MELVENIX_RV5.CSAnalyses();
				anAnal.Position = xPos;
				// Looks up, in the same HDF5 file and at this position, the calculation time of
				// each of three named analyses.
				anAnal.Prescriptive = theCalc.CalculationTime(HDF5Path, "MELVENIX-RV5 Prescriptive", xPos);
				anAnal.GlobalULS = theCalc.CalculationTime(HDF5Path, "MELVENIX-RV5 Hull Girder Ultimate Strength", xPos);
				anAnal.Fatigue = theCalc.CalculationTime(HDF5Path, "MELVENIX-RV5 Fatigue", xPos);
				// Frame positions are not checked for duplicates, so a repeated frame adds a
				// second record.
				theAnalyses.Add(anAnal);
				return true;
			}

			/// <summary>
			/// Sorts up to four property rows into the gross or net groups, each with or without
			/// cut-outs, on one fresh report object.
			/// </summary>
			public static bool Copy2Report(ref RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties PropertiesArray, ref BriraTor.Interfaces.ReportCSProperties CSProperties, ref double XPosInmm, ref bool bCrossSectionRead, ref int i, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				CSProperties = new BriraTor.Interfaces.ReportCSProperties();
				// An empty list leaves the report object blank and the flag unchanged, so the next
				// frame tries the reads again.
				if ((PropertiesArray.Count > 0)) {
    				bCrossSectionRead = true;
    				// Reads indices 0 through 3, so a list that is not empty must hold at least
    				// four rows. When two rows fall into the same group, the later row overwrites
    				// the earlier one.
    				for (i = 0; (i <= 3); i = (i + 1)) {
    					// A positive CorrosionFraction marks a net row. Zero or a negative value
    					// goes to the gross branch.
    					if ((PropertiesArray[i].CorrosionFraction > 0)) {
    						// SubtractCutOuts is compared as the exact string "True". Any other
    						// spelling or case counts as a row that keeps its cut-outs.
    						if ((PropertiesArray[i].SubtractCutOuts == "True")) {
    							// Only the net row without cut-outs sets XPosInmm, z_dk and z_top
    							// on the report.
    							CSProperties.XPosInmm = PropertiesArray[i].XPos;
    							CSProperties.A_net_lessCutOut = PropertiesArray[i].Area;
    							CSProperties.yCG_net_lessCutOut = PropertiesArray[i].Ycg;
    							CSProperties.zCG_net_lessCutOut = PropertiesArray[i].Zcg;
    							CSProperties.Ih_net_lessCutOut = PropertiesArray[i].Ih;
    							CSProperties.Iv_net_lessCutOut = PropertiesArray[i].Iv;
    							CSProperties.Ihv_net_lessCutOut = PropertiesArray[i].Ihv;
    							CSProperties.Zbot_net_lessCutOut = PropertiesArray[i].Zbott;
    							CSProperties.Zdk_net_lessCutOut = PropertiesArray[i].Zdeck;
    							CSProperties.z_dk = PropertiesArray[i].z_deck;
    							CSProperties.Ztop_net_lessCutOut = PropertiesArray[i].Ztop;
    							CSProperties.z_top = PropertiesArray[i].z_top;
    							CSProperties.Zside_net_lessCutOut = PropertiesArray[i].Zside;
    							// Scales the static moment down by 10^6, so 2.5e9 becomes 2500.
    							CSProperties.Smom_net_lessCutOut = (PropertiesArray[i].StatMomAboveNA / Math.Pow(10, 6));
    							// Scales IoverS down by 100, so 4200 becomes 42.
    							CSProperties.IonS_net_lessCutOut = (PropertiesArray[i].IoverS / 100);
    						}
    						else {
    							CSProperties.A_net = PropertiesArray[i].Area;
    							CSProperties.yCG_net = PropertiesArray[i].Ycg;
    							CSProperties.zCG_net = PropertiesArray[i].Zcg;
    							CSProperties.Ih_net = PropertiesArray[i].Ih;
    							CSProperties.Iv_net = PropertiesArray[i].Iv;
    							CSProperties.Ihv_net = PropertiesArray[i].Ihv;
    							CSProperties.Zbot_net = PropertiesArray[i].Zbott;
    							CSProperties.Zdk_net = PropertiesArray[i].Zdeck;
    							CSProperties.Ztop_net = PropertiesArray[i].Ztop;
    							CSProperties.Zside_net = PropertiesArray[i].Zside;
    							CSProperties.Smom_net = (PropertiesArray[i].StatMomAboveNA / Math.Pow(10, 6));
    							CSProperties.IonS_net = (PropertiesArray[i].IoverS / 100);
    						}
    					}
    					else {
    						// Gross rows are split on the same "True" string test as net rows.
    						if ((PropertiesArray[i].SubtractCutOuts == "True")) {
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
    							CSProperties.Smom_gross_lessCutOut = (PropertiesArray[i].StatMomAboveNA / Math.Pow(10, 6));
    							CSProperties.IonS_gross_lessCutOut = (PropertiesArray[i].IoverS / 100);
    						}
    						else {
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
    							CSProperties.Smom_gross = (PropertiesArray[i].StatMomAboveNA / Math.Pow(10, 6));
    							CSProperties.IonS_gross = (PropertiesArray[i].IoverS / 100);
    						}
    					}
    				}
    				}
				return true;
			}

			/// <summary>
			/// Same copy as Copy2Report, but for the S11A table and limited to net values.
			/// </summary>
			public static bool Copy2Reportbfb5feef_07ed_4d5a_b0fc_80e66621b7d7(ref RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties PropertiesArrayS11A, ref BriraTor.Interfaces.ReportCSProperties CSPropertiesS11A, ref double XPosInmm, ref bool bCrossSectionRead, ref int i, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				CSPropertiesS11A = new BriraTor.Interfaces.ReportCSProperties();
				if ((PropertiesArrayS11A.Count > 0)) {
    				bCrossSectionRead = true;
    				// Uses at most the first two rows. With a single row, only index 0 is read.
    				for (i = 0; (i < Math.Min(2,PropertiesArrayS11A.Count)); i = (i + 1)) {
    					// Rows whose CorrosionFraction is not positive are skipped, so the gross
    					// fields of the S11A report stay at their defaults.
    					if ((PropertiesArrayS11A[i].CorrosionFraction > 0)) {
        					if ((PropertiesArrayS11A[i].SubtractCutOuts == "True")) {
        						CSPropertiesS11A.XPosInmm = PropertiesArrayS11A[i].XPos;
        						CSPropertiesS11A.A_net_lessCutOut = PropertiesArrayS11A[i].Area;
        						CSPropertiesS11A.yCG_net_lessCutOut = PropertiesArrayS11A[i].Ycg;
        						CSPropertiesS11A.zCG_net_lessCutOut = PropertiesArrayS11A[i].Zcg;
        						CSPropertiesS11A.Ih_net_lessCutOut = PropertiesArrayS11A[i].Ih;
        						CSPropertiesS11A.Iv_net_lessCutOut = PropertiesArrayS11A[i].Iv;
        						CSPropertiesS11A.Ihv_net_lessCutOut = PropertiesArrayS11A[i].Ihv;
        						CSPropertiesS11A.Zbot_net_lessCutOut = PropertiesArrayS11A[i].Zbott;
        						CSPropertiesS11A.Zdk_net_lessCutOut = PropertiesArrayS11A[i].Zdeck;
        						CSPropertiesS11A.z_dk = PropertiesArrayS11A[i].z_deck;
        						CSPropertiesS11A.Ztop_net_lessCutOut = PropertiesArrayS11A[i].Ztop;
        						CSPropertiesS11A.z_top = PropertiesArrayS11A[i].z_top;
        						CSPropertiesS11A.Zside_net_lessCutOut = PropertiesArrayS11A[i].Zside;
        						CSPropertiesS11A.Smom_net_lessCutOut = (PropertiesArrayS11A[i].StatMomAboveNA / Math.Pow(10, 6));
        						CSPropertiesS11A.IonS_net_lessCutOut = (PropertiesArrayS11A[i].IoverS / 100);
        					}
        					else {
        						CSPropertiesS11A.A_net = PropertiesArrayS11A[i].Area;
        						CSPropertiesS11A.yCG_net = PropertiesArrayS11A[i].Ycg;
        						CSPropertiesS11A.zCG_net = PropertiesArrayS11A[i].Zcg;
        						CSPropertiesS11A.Ih_net = PropertiesArrayS11A[i].Ih;
        						CSPropertiesS11A.Iv_net = PropertiesArrayS11A[i].Iv;
        						CSPropertiesS11A.Ihv_net = PropertiesArrayS11A[i].Ihv;
        						CSPropertiesS11A.Zbot_net = PropertiesArrayS11A[i].Zbott;
        						CSPropertiesS11A.Zdk_net = PropertiesArrayS11A[i].Zdeck;
        						CSPropertiesS11A.Ztop_net = PropertiesArrayS11A[i].Ztop;
        						CSPropertiesS11A.Zside_net = PropertiesArrayS11A[i].Zside;
        						CSPropertiesS11A.Smom_net = (PropertiesArrayS11A[i].StatMomAboveNA / Math.Pow(10, 6));
        						CSPropertiesS11A.IonS_net = (PropertiesArrayS11A[i].IoverS / 100);
        					}
    					}
    				}
				    }
				return true;
			}

			/// <summary>
			/// Adds the torsion results to the main report object filled by Copy2Report earlier in
			/// the same frame.
			/// </summary>
			public static bool Add2Report(ref BriraTor.Interfaces.ReportCSProperties CSProperties, ref RuleInterfaces.MELVENIX_RV5.ListShearFlowResults TorsionArray, ref int i, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				// An empty torsion table leaves the report unchanged. Otherwise only the first row
				// is used.
				if ((TorsionArray.Count > 0)) {
    				i = 0;
    				CSProperties.ShearCentreY = TorsionArray[i].ShearCentreY;
    				CSProperties.ShearCentreZ = TorsionArray[i].ShearCentreZ;
    				CSProperties.TorsionI = TorsionArray[i].TorsionI;
    				CSProperties.Iww = TorsionArray[i].Iww;
    				CSProperties.AccumulatedFy = TorsionArray[i].AccumulatedFy;
    				CSProperties.AccumulatedFz = TorsionArray[i].AccumulatedFz;
    				CSProperties.AccumulatedMx = TorsionArray[i].AccumulatedMx;
    				}
    			
				return true;
			}

			public static bool DebugInfoc53f2b16_3bd4_4295_8037_c8a1174a4948(GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				// Writes a fixed message to the console once, after all frames are processed.
				Console.WriteLine("CS properties read.");
				return true;
			}

			public static bool RunLinkCompiled(ref Scripting.ListString theFrames, ref RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties PropertiesArray, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref BriraTor.Interfaces.ReportCSProperties CSProperties, ref RuleInterfaces.MELVENIX_RV5.ListCSAnalyses theAnalyses, ref RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties PropertiesArrayS11A, ref BriraTor.Interfaces.ReportCSProperties CSPropertiesS11A, ref int noOfContDecks, GALDALOR.ShipRules.Common.IRuleService Service = null)
			{
				// Every step receives the same service, which falls back to GlobalService when the
				// caller passes none.
				if (Service == null) {
					Service = GlobalService;
				}
				string GlobalDataGroup = "";
				string xPos = "";
				double XPosInmm = 0;
				bool bCrossSectionRead = false;
				double xAP = 0;
				RuleInterfaces.MELVENIX_RV5.ListShearFlowResults TorsionArray = null;
				GALDALOR.Nauticus.Hull.Model.Calculations theCalc = null;
				// Replaces the caller's PropertiesArray, PropertiesArrayS11A and theAnalyses with
				// new empty lists, so nothing from an earlier run carries over.
				DeclareAndInit68019020_3880_440d_b227_ca23eddec89c(ref PropertiesArray, ref theShip, ref theAnalyses, ref PropertiesArrayS11A, ref bCrossSectionRead, ref TorsionArray, ref theCalc, Service);

				int frameCount = theFrames.Count;
				// Each frame runs Save_CS_info and Save_CalculationINfo. After the loop,
				// crossSection and noOfContDecks hold the last frame's values.
				for (int frameIndex = 0; frameIndex < frameCount; frameIndex++) {
					xPos = theFrames[frameIndex];
					GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS = null;
					GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
					RuleInterfaces.MELVENIX_RV5.CSAnalyses anAnal = null;
					// Must come before the reads below, because it sets GlobalDataGroup and
					// XPosInmm, which the reader contexts use.
					Save_CS_info(ref crossSection, ref theShip, ref noOfContDecks, ref GlobalDataGroup, ref xPos, ref XPosInmm, ref xAP, ref theCS, ref theFT, Service);
					Save_CalculationINfo(ref HDF5Path, ref theAnalyses, ref xPos, ref theCalc, ref anAnal, Service);
					// Once a frame yields property rows, the reads are skipped for later frames.
					// The reports therefore describe the first frame that had data.
					if (!bCrossSectionRead) {
						int i = 0;

						// Each read uses its own context, loaded with the file path, the group
						// path, the current list and the row key.
						Allegro.TaskExecution.BasicTaskExecutionContext propertiesContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						propertiesContext["HDF5Path"] = HDF5Path;
						propertiesContext["GlobalDataGroup"] = GlobalDataGroup;
						propertiesContext["PropertiesArray"] = PropertiesArray;
						propertiesContext["XPosInmm"] = XPosInmm;
						// The names given to the reader match the context keys set just above. The
						// list is read back from that key after Execute, so renaming only one side
						// breaks the hand-off.
						Allegro.TaskExecution.AtomicTaskActivity propertiesReader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {
							HDF5Group = "GlobalDataGroup",
							HDF5Table = "CrossSectionProperties",
							ItemArrayName = "PropertiesArray",
							ItemType = "Scripting.CrossSectionProperties",
							ReplaceKeyColumnIndex = 0,
							ReplaceKeyVariableName = "XPosInmm",
							RowCount = -1,
							RowIndexFirst = -1
						};
						propertiesReader.Execute(null, propertiesContext);
						// Takes the list back from the context, where the reader has replaced it,
						// before it is copied into the report.
						PropertiesArray = (RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties)propertiesContext["PropertiesArray"];
						// Resets i and may set bCrossSectionRead, which ends the reads for later
						// frames.
						Copy2Report(ref PropertiesArray, ref CSProperties, ref XPosInmm, ref bCrossSectionRead, ref i, Service);

						Allegro.TaskExecution.BasicTaskExecutionContext propertiesS11AContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						propertiesS11AContext["HDF5Path"] = HDF5Path;
						propertiesS11AContext["GlobalDataGroup"] = GlobalDataGroup;
						propertiesS11AContext["PropertiesArrayS11A"] = PropertiesArrayS11A;
						propertiesS11AContext["XPosInmm"] = XPosInmm;
						Allegro.TaskExecution.AtomicTaskActivity propertiesS11AReader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {
							HDF5Group = "GlobalDataGroup",
							HDF5Table = "CrossSectionPropertiesS11A",
							ItemArrayName = "PropertiesArrayS11A",
							ItemType = "Scripting.CrossSectionProperties",
							ReplaceKeyColumnIndex = 0,
							ReplaceKeyVariableName = "XPosInmm",
							RowCount = -1,
							RowIndexFirst = -1
						};
						// The S11A table is always read, but it reaches the report only for ships
						// whose rules report IsContainerWithS11A.
						propertiesS11AReader.Execute(null, propertiesS11AContext);
						PropertiesArrayS11A = (RuleInterfaces.MELVENIX_RV5.ListCrossSectionProperties)propertiesS11AContext["PropertiesArrayS11A"];
						if (theShip.ApplicableRules.IsContainerWithS11A) {
							// Can set bCrossSectionRead on its own, even when the main properties
							// table was empty.
							Copy2Reportbfb5feef_07ed_4d5a_b0fc_80e66621b7d7(ref PropertiesArrayS11A, ref CSPropertiesS11A, ref XPosInmm, ref bCrossSectionRead, ref i, Service);
						}

						// The torsion table is read with the same group path and row key as the
						// two properties tables.
						Allegro.TaskExecution.BasicTaskExecutionContext torsionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						torsionContext["HDF5Path"] = HDF5Path;
						torsionContext["GlobalDataGroup"] = GlobalDataGroup;
						torsionContext["TorsionArray"] = TorsionArray;
						torsionContext["XPosInmm"] = XPosInmm;
						Allegro.TaskExecution.AtomicTaskActivity torsionReader = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 {
							HDF5Group = "GlobalDataGroup",
							HDF5Table = "TorsionalCharacteristics",
							ItemArrayName = "TorsionArray",
							ItemType = "Scripting.ShearFlowResults",
							ReplaceKeyColumnIndex = 0,
							ReplaceKeyVariableName = "XPosInmm",
							RowCount = -1,
							RowIndexFirst = -1
						};
						torsionReader.Execute(null, torsionContext);
						TorsionArray = (RuleInterfaces.MELVENIX_RV5.ListShearFlowResults)torsionContext["TorsionArray"];
						// Runs after Copy2Report has created CSProperties for this frame, so the
						// torsion values land on that new object.
						Add2Report(ref CSProperties, ref TorsionArray, ref i, Service);
					}
				}

				// Runs once, after the loop, even if no frame yielded properties.
				DebugInfoc53f2b16_3bd4_4295_8037_c8a1174a4948(Service);
				return true;
			}


    }

    #endregion
}
