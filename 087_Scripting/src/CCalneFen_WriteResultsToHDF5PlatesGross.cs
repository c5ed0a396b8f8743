/*
 * Gathers the rule results of one panel's plates and their rectangular sub-panels (EPPs), rounds
 * the thickness requirements, sets "Yes"/"No!" flags and picks the governing case per EPP and per
 * plate. It then writes each collected list as a table to an HDF5 file. RunLinkCompiled creates
 * empty lists, runs the EPP steps for each EPP and then the plate steps, and ends with one
 * WriteRuleObjectsToHDF5 activity per list. Steps share state only through ref variables owned by
 * RunLinkCompiled, so their order in the loops matters.
 */
namespace Scripting
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Allegro.TaskExecution;
	using GALDALOR.BRIX.Rules.Tasks;
	using GALDALOR.ShipRules.Common;
	using OBBEBEX.ShipRules.PanelCalcComponent;
	using RuleInterfaces.MELVENIX_RV5;
	
	/// <summary>
	/// Holds only static steps and no instance state, so every piece of data a step needs arrives
	/// through its ref parameters. RunLinkCompiled is the entry point that creates those variables
	/// and calls the steps in the order their data dependencies require.
	/// </summary>
	public class CCalneFen_WriteResultsToHDF5PlatesGross : TaskDiagramBase
	{
		/// <summary>
		/// Every rounding and copying helper is reached through this property, which hands out the
		/// AllRuleBases.Instance singleton, so all steps in one run use the same rule object.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
		
		// Variable initializer node start "Prescriptive_Write_Results_to_HDF5_GL_RVCPlateGross/0"
		public static bool Variables461aea89_18f0_4990_b1d3_eb24a8e4855c(ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray, ref ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateExArray, ref ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateEPPExArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListPlateGrabResults grabResultsPlatesArray, ref ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref ListWeldingPlateResults weldingPlateResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummary weakestBucklingPlates, ref ListResultsCSACorrBhdPlates highestTminPlatesCorrBhd, ref ListResultsCSACorrBhdPlates corrugatedBHDResultsPlatesArray, ref ListResultsCSACorrBhdPlates corrugatedBHDResultsEPPArray, ref ListResultsCSACorrBhdPlatesSectMod corrugatedBHDResultsPlateSecModArray, ref ListResultsCSACorrBhdPlatesSectMod corrugatedBHDResultsEPPSecModArray, IRuleService Service = null)
		{
			// Variable definition node start "Prescriptive_Write_Results_to_HDF5_GL_RVCPlateGross/0/0b8a1303-928b-434e-90fb-46ff81ccea85"
			bucklingResultsPlatesArray = new ListPlateBucklingResults();
			// Replaces each output reference with a new empty list. RunLinkCompiled calls this
			// once per run, so each run starts from empty lists and nothing from an earlier call
			// carries over. From then on, every list only grows, accumulating entries from all
			// plates and EPPs of the panel before the write phase.
			bucklingResultsEPPArray = new ListPlateBucklingSummary();
			slendernessResultsPlatesArray = new ListPlateSlendernessResults();
			slendernessResultsPlatesEPPArray = new ListPlateSlendernessResults();
			yieldingResultsPlatesArray = new ListPlateYieldingResults();
			yieldingResultsEPPArray = new ListPlateYieldingResults();
			minThicknessResultsPlatesArray = new ListPlateMinThicknessResults();
			minThicknessResultsPlatesEPPArray = new ListPlateMinThicknessResults();
			corrosionAdditionPlateExArray = new ListCorrosionAdditionPlateEx();
			corrosionAdditionPlateEPPExArray = new ListCorrosionAdditionPlateEx();
			corrosionAdditionPcPlateExArray = new ListCorrosionAdditionPcPlateEx();
			corrosionAdditionPcPlateEPPExArray = new ListCorrosionAdditionPcPlateEx();
			bowImpactPlateResultsArray = new ListBowImpactPlates();
			grabResultsPlatesArray = new ListPlateGrabResults();
			effThicknessResultsPlatesArray = new ListPlateEffectiveThicknessResults();
			weldingPlateResultsArray = new ListWeldingPlateResults();
			highestTminPlates = new ListPlateYieldingResults();
			weakestBucklingPlates = new ListPlateBucklingSummary();
			highestTminPlatesCorrBhd = new ListResultsCSACorrBhdPlates();
			corrugatedBHDResultsPlatesArray = new ListResultsCSACorrBhdPlates();
			corrugatedBHDResultsEPPArray = new ListResultsCSACorrBhdPlates();
			corrugatedBHDResultsPlateSecModArray = new ListResultsCSACorrBhdPlatesSectMod();
			corrugatedBHDResultsEPPSecModArray = new ListResultsCSACorrBhdPlatesSectMod();
			// Variable definition node end "Prescriptive_Write_Results_to_HDF5_GL_RVCPlateGross/0/0b8a1303-928b-434e-90fb-46ff81ccea85"
			return true;
		}
		// Variable initializer node end "Prescriptive_Write_Results_to_HDF5_GL_RVCPlateGross/0"
		
		// Variable initializer node start "Initialize_Result_Arrays/0"
		public static bool Initialize_Result_Arrays(ref ListPlateSupportingMembraneTankResult plateSupportingMembraneTankResultArray, ref ListPlateOfIndependentGasTankResult plateOfIndependentGasTankResultArray, ref ListPlateBerthingImpactResult plateBerthingImpactResultArray, ref ListIceClassPlateData iceClassPlateRequirementArray, ref ListPolarClassPlateResult polarClassPlateResultList, ref ListPlateSeaImpactResult plateSeaImpactResultList, ref ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray, IRuleService Service = null)
		{
			// Variable definition node start "Initialize_Result_Arrays/0/d579fcfa-deb4-409f-80c3-6e58e8d93cc0"
			plateSupportingMembraneTankResultArray = new ListPlateSupportingMembraneTankResult();
			// Creates the second batch of empty lists (tank, berthing, ice and polar class, and
			// both sea impact lists). Like the first initializer, it runs once per RunLinkCompiled
			// call, and every step that appends to these lists depends on it having run first.
			plateOfIndependentGasTankResultArray = new ListPlateOfIndependentGasTankResult();
			plateBerthingImpactResultArray = new ListPlateBerthingImpactResult();
			iceClassPlateRequirementArray = new ListIceClassPlateData();
			polarClassPlateResultList = new ListPolarClassPlateResult();
			plateSeaImpactResultList = new ListPlateSeaImpactResult();
			seaImpactResultsPlatesEPPArray = new ListPlateSeaImpactResult();
			// Variable definition node end "Initialize_Result_Arrays/0/d579fcfa-deb4-409f-80c3-6e58e8d93cc0"
			return true;
		}
		// Variable initializer node end "Initialize_Result_Arrays/0"
		
		// Variable written-script node start "e0fb0c3e-2e00-448b-8def-d29f5fa975a8"
		public static bool Re_set_highest_Plate(ref double highestRelEta, ref ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult, ref double highestTminPlateCorrBhd_f, ref double highestTminPlateCorrBhd_w, ref double highestTminPlateCorrBhd_build, ref double highestTminPlate, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResults highestPlateBucklingResult, ref double highestPlatetpnet, IRuleService Service = null)
		{
			// Runs at the start of each plate so the plate-wide maxima cover only that plate's
			// EPPs. Without it, a plate would inherit the governing results of the plate before
			// it. The -1000 starting values make the first real thickness or eta ratio compared
			// against them win.
			highestTminPlate = -1000;
			t_c1OfCrusialEPP = 0;
			t_c2OfCrusialEPP = 0;
			// The -1000 start also keeps highestRelEta above the -9999 that Get_Buckling_Results
			// sets for its per-EPP tracker. That keeps the plate-wide value at least as large as
			// any EPP value within the same plate.
			highestRelEta = -1000;
			// Clearing these references means a plate whose EPPs yield no qualifying result adds
			// no yielding row, buckling summary or corrugated row in
			// Add_critical_cases_and_corrosion_addition_.
			highestPlateYieldingResult = null;
			highestPlateBucklingResult = null;
			// The net thickness and corrosion additions start at zero. They are only read when the
			// matching result reference has been set again by an EPP step.
			highestPlatetpnet = 0;
			// The corrugated-bulkhead trackers are declared outside the plate loop in
			// RunLinkCompiled, so this reset is what limits them to one plate.
			highestTminPlateCorrBhd_f = -1000;
			highestTminPlateCorrBhd_w = -1000;
			highestTminPlateCorrBhd_build = -1000;
			highestPlateCorrBhdYieldingResult = null;
			return true;
		}
		// Variable written-script node end "e0fb0c3e-2e00-448b-8def-d29f5fa975a8"
		
		// Variable written-script node start "e48e1faf-9054-4ff7-a0f8-beef2dac785f"
		public static bool Get_EPP_minimum_thickness(ref IPcPanel pcPanel, ref double rounded, ref ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray, ref IPcRectPanel prEPP, ref int xIndex, ref PlateMinThicknessResults xEPPMinThicknessResult, IRuleService Service = null)
		{
			// Walks every minimum-thickness result of the EPP by index, stamping it with the
			// panel's script id and name, replacing t_min_gr with the value from
			// Rules.RoundThicknessToHalfMM, and setting the pass flag. xIndex is scratch that the
			// next EPP steps reuse, so it is set back to zero here.
			xIndex = 0;
			while (xIndex < prEPP.MinThicknessResults.Count)
			{
				xEPPMinThicknessResult = (PlateMinThicknessResults)prEPP.MinThicknessResults[xIndex];
				xEPPMinThicknessResult.PanelScriptID = pcPanel.ScriptId;
				xEPPMinThicknessResult.Panel = pcPanel.Name;
				// The flag starts at "Yes" and turns to "No!" only when the actual gross thickness
				// is strictly below the rounded requirement. For example, 10.0 against 10.0
				// passes, while 9.5 against 10.0 fails.
				xEPPMinThicknessResult.isOK = "Yes";
				Rules.RoundThicknessToHalfMM(xEPPMinThicknessResult.t_min_gr, out rounded);
				xEPPMinThicknessResult.t_min_gr = rounded;
				if (xEPPMinThicknessResult.t_act_gr < xEPPMinThicknessResult.t_min_gr)
				{
					xEPPMinThicknessResult.isOK = "No!";
				}
				xIndex = xIndex + 1;
			}
			// The whole EPP list is appended after the loop, so the entries already carry the
			// rounded requirement and the flag. The explicit cast to List<object> throws
			// InvalidCastException if the runtime collection is of another type, and an empty
			// collection adds nothing.
			minThicknessResultsPlatesEPPArray.AddObjectList((List<object>)prEPP.MinThicknessResults);
			return true;
		}
		// Variable written-script node end "e48e1faf-9054-4ff7-a0f8-beef2dac785f"
		
		// Variable written-script node start "ae7f5c52-2bbc-4c7b-a610-50fef1fdff0f"
		public static bool Get_EPP_slenderness_results(ref IPcPanel pcPanel, ref double rounded, ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref IPcRectPanel prEPP, ref int xIndex, ref PlateSlendernessResults xSlendernessResult, IRuleService Service = null)
		{
			// Same pattern as the EPP minimum-thickness step, using the tp_min_gr and tp_act_gr
			// fields. Each slenderness result is rounded, stamped and flagged, then the list is
			// appended to the EPP slenderness list.
			xIndex = 0;
			while (xIndex < prEPP.SlendernessResults.Count)
			{
				xSlendernessResult = (PlateSlendernessResults)prEPP.SlendernessResults[xIndex];
				Rules.RoundThicknessToHalfMM(xSlendernessResult.tp_min_gr, out rounded);
				xSlendernessResult.tp_min_gr = rounded;
				xSlendernessResult.PanelScriptID = pcPanel.ScriptId;
				xSlendernessResult.Panel = pcPanel.Name;
				xSlendernessResult.isOK = "Yes";
				// A strictly lower actual thickness fails. With an actual of 8.0 and a rounded
				// minimum of 8.5, the flag becomes "No!", while an actual equal to the minimum
				// stays "Yes".
				if (xSlendernessResult.tp_act_gr < xSlendernessResult.tp_min_gr)
				{
					xSlendernessResult.isOK = "No!";
				}
				xIndex = xIndex + 1;
			}
			slendernessResultsPlatesEPPArray.AddObjectList((List<object>)prEPP.SlendernessResults);
			return true;
		}
		// Variable written-script node end "ae7f5c52-2bbc-4c7b-a610-50fef1fdff0f"
		
		// Variable written-script node start "e530e6d0-6bf2-49fb-94c0-b47f8afe3787"
		public static bool Get_EPP_corrugated_BHD_results(ref IPcPanel pcPanel, ref double rounded, ref int iC, ref int iTem, ref ResultsCSACorrBhdPlates PlateCorrBhdYieldingResult, ref ResultsCSACorrBhdPlates PlateCorrBhdYieldingResultTemp, ref ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult, ref double thisTminPlateCorrBhd_f, ref double thisTminPlateCorrBhd_w, ref double thisTminPlateCorrBhd_build, ref double highestTminPlateCorrBhd_f, ref double highestTminPlateCorrBhd_w, ref double highestTminPlateCorrBhd_build, ref ListResultsCSACorrBhdPlates corrugatedBHDResultsEPPArray, ref ListResultsCSACorrBhdPlatesSectMod corrugatedBHDResultsPlateSecModArray, ref ListResultsCSACorrBhdPlatesSectMod corrugatedBHDResultsEPPSecModArray, ref IPcRectPanel prEPP, ref int xIndex, ref bool isHotCold, ref double projEppLength, ref ResultsCSACorrBhdPlatesSectMod xCorrBhdResultEPPSectMod, IRuleService Service = null)
		{
			// With no corrugated results, both selection branches are skipped, but the append and
			// the section-modulus loop below still run for the EPP.
			if (prEPP.CorrugatedBHDResults != null && prEPP.CorrugatedBHDResults.Count > 0)
			{
				// iTem holds the count for both loops below and is a scratch variable shared with
				// Get_Buckling_Results and the plate steps.
				iTem = prEPP.CorrugatedBHDResults.Count;
				PlateCorrBhdYieldingResult = (ResultsCSACorrBhdPlates)prEPP.CorrugatedBHDResults[0];
				// The first result alone decides the mode. The mode is hot-cold when its flange
				// and web yield thicknesses agree within 0.0001, for example 11.2 against
				// 11.20005. A pair such as 11.2 against 10.8 selects the other branch, and later
				// entries follow the chosen mode whatever their own values.
				isHotCold = Math.Abs(PlateCorrBhdYieldingResult.t_f_yield_gr - PlateCorrBhdYieldingResult.t_w_yield_gr) < 0.0001;
				if (isHotCold)
				{
					//Corrugated boundary hd HotSpot
					iC = 0;
					// Rounds the flange and web yield thickness of every entry in place. It
					// compares the rounded flange value with the plate-wide highest, which
					// persists across the plate's EPPs, so the winner is the largest over all
					// hot-cold EPPs of the plate seen so far.
					while (iC < iTem)
					{
						PlateCorrBhdYieldingResult = (ResultsCSACorrBhdPlates)prEPP.CorrugatedBHDResults[iC];
						Rules.RoundThicknessToHalfMM(PlateCorrBhdYieldingResult.t_f_yield_gr, out rounded);
						PlateCorrBhdYieldingResult.t_f_yield_gr = rounded;
						Rules.RoundThicknessToHalfMM(PlateCorrBhdYieldingResult.t_w_yield_gr, out rounded);
						PlateCorrBhdYieldingResult.t_w_yield_gr = rounded;
						thisTminPlateCorrBhd_f = PlateCorrBhdYieldingResult.t_f_yield_gr;
						// The comparison is strict, so an equal value keeps the earlier winner.
						// Only the winning entry gets the panel id, name and flag; the others keep
						// their rounded values without these fields.
						if (highestTminPlateCorrBhd_f < thisTminPlateCorrBhd_f)
						{
							//Corrugated boundary hd HotSpot
							PlateCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
							PlateCorrBhdYieldingResult.Panel = pcPanel.Name;
							highestTminPlateCorrBhd_f = thisTminPlateCorrBhd_f;
							highestPlateCorrBhdYieldingResult = PlateCorrBhdYieldingResult;
							highestPlateCorrBhdYieldingResult.t_f_yield_gr = PlateCorrBhdYieldingResult.t_f_yield_gr;
							highestPlateCorrBhdYieldingResult.isOK = "Yes";
							// The hot-cold flag checks the flange only: an actual flange thickness
							// of 11.0 against a rounded flange requirement of 11.5 gives "No!",
							// and the web values are not consulted.
							if (PlateCorrBhdYieldingResult.t_f_act_gr < PlateCorrBhdYieldingResult.t_f_yield_gr)
							{
								highestPlateCorrBhdYieldingResult.isOK = "No!";
							}
						}
						iC = iC + 1;
					}
				}
				else
				{
					//Find highest (corrugation length)
					double lengthHighest = -1000;
					iC = 0;
					while (iC < iTem)
					{
						PlateCorrBhdYieldingResultTemp = (ResultsCSACorrBhdPlates)prEPP.CorrugatedBHDResults[iC];
						projEppLength = Math.Abs(PlateCorrBhdYieldingResultTemp.StartZ - PlateCorrBhdYieldingResultTemp.EndZ);
						if (projEppLength > lengthHighest)
						{
							lengthHighest = projEppLength;
							PlateCorrBhdYieldingResult = (ResultsCSACorrBhdPlates)prEPP.CorrugatedBHDResults[iC];
						}
						iC = iC + 1;
					}
					//Corrugated boundary hd
					thisTminPlateCorrBhd_f = PlateCorrBhdYieldingResult.t_f_yield_gr;
					thisTminPlateCorrBhd_w = PlateCorrBhdYieldingResult.t_w_yield_gr;
					thisTminPlateCorrBhd_build = PlateCorrBhdYieldingResult.t_1_gr;
					PlateCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
					PlateCorrBhdYieldingResult.Panel = pcPanel.Name;
					highestTminPlateCorrBhd_f = thisTminPlateCorrBhd_f;
					highestTminPlateCorrBhd_w = thisTminPlateCorrBhd_w;
					highestTminPlateCorrBhd_build = thisTminPlateCorrBhd_build;
					highestPlateCorrBhdYieldingResult = PlateCorrBhdYieldingResult;
					highestPlateCorrBhdYieldingResult.t_f_yield_gr = PlateCorrBhdYieldingResult.t_f_yield_gr;
					highestPlateCorrBhdYieldingResult.t_w_yield_gr = PlateCorrBhdYieldingResult.t_w_yield_gr;
					highestPlateCorrBhdYieldingResult.t_1_gr = PlateCorrBhdYieldingResult.t_1_gr;
					highestPlateCorrBhdYieldingResult.isOK = "Yes";
					// The entry fails in any of four cases: both actual thicknesses are zero
					// (within 0.0001); a positive flange or web actual is below its own yield
					// requirement; or the larger actual is below t_1_gr. For example, flange
					// actual 12, web actual 0, flange yield 11 and t_1_gr 12.5 fails on the last
					// test, since 12 < 12.5.
					if ((Math.Abs(PlateCorrBhdYieldingResult.t_f_act_gr) < 0.0001 && Math.Abs(PlateCorrBhdYieldingResult.t_w_act_gr) < 0.0001) ||
						((PlateCorrBhdYieldingResult.t_f_act_gr > 0 && PlateCorrBhdYieldingResult.t_f_act_gr < PlateCorrBhdYieldingResult.t_f_yield_gr) ||
                         (PlateCorrBhdYieldingResult.t_w_act_gr > 0 && PlateCorrBhdYieldingResult.t_w_act_gr < PlateCorrBhdYieldingResult.t_w_yield_gr) ||
						 (Math.Max(PlateCorrBhdYieldingResult.t_f_act_gr,PlateCorrBhdYieldingResult.t_w_act_gr) < PlateCorrBhdYieldingResult.t_1_gr)
					    ))
					{
						highestPlateCorrBhdYieldingResult.isOK = "No!";
					}
				}
			}
			// The whole corrugated list of the EPP is appended whichever mode applied. In hot-cold
			// mode its entries are rounded; in the other mode they are left as they came.
			corrugatedBHDResultsEPPArray.AddObjectList((List<object>)prEPP.CorrugatedBHDResults);
			xIndex = 0;
			// Each section-modulus result goes into the plate-level section-modulus list one by
			// one here, and the whole list into the EPP-level one after the loop. Every entry
			// therefore appears in both tables.
			while (xIndex < prEPP.CorrugatedBHDSMResults.Count)
			{
				// CSA Corrugated BHD results
				xCorrBhdResultEPPSectMod = (ResultsCSACorrBhdPlatesSectMod)prEPP.CorrugatedBHDSMResults[xIndex];
				corrugatedBHDResultsPlateSecModArray.Add(xCorrBhdResultEPPSectMod);
				xCorrBhdResultEPPSectMod.PanelScriptID = pcPanel.ScriptId;
				xCorrBhdResultEPPSectMod.Panel = pcPanel.Name;
				xCorrBhdResultEPPSectMod.isOK = "Yes";
				// Three separate checks set "No!" if the actual net section modulus is below the
				// low, mid or upper requirement. The entry passes only when it reaches all three;
				// for example, an actual of 500 against 480, 510 and 490 fails on mid.
				if (xCorrBhdResultEPPSectMod.Z_cg_act_net < xCorrBhdResultEPPSectMod.Z_cg_yield_net_low)
				{
					xCorrBhdResultEPPSectMod.isOK = "No!";
				}
				if (xCorrBhdResultEPPSectMod.Z_cg_act_net < xCorrBhdResultEPPSectMod.Z_cg_yield_net_mid)
				{
					xCorrBhdResultEPPSectMod.isOK = "No!";
				}
				if (xCorrBhdResultEPPSectMod.Z_cg_act_net < xCorrBhdResultEPPSectMod.Z_cg_yield_net_upp)
				{
					xCorrBhdResultEPPSectMod.isOK = "No!";
				}
				xIndex = xIndex + 1;
			}
			corrugatedBHDResultsEPPSecModArray.AddObjectList((List<object>)prEPP.CorrugatedBHDSMResults);
			return true;
		}
		// Variable written-script node end "e530e6d0-6bf2-49fb-94c0-b47f8afe3787"
		
		// Variable written-script node start "d0b24882-f683-48ef-959b-250a071c0659"
		public static bool Get_Yielding_Results_and_corrosion_addition(ref IPcPanel pcPanel, ref IPcStructurePart pcStructurePart, ref double rounded, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray, ref ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateEPPExArray, ref double highestTminPlate, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, ref PlateYieldingResults highestPlateYieldingResult, ref IPcRectPanel prEPP, ref int plateYieldingResultsCount, ref int plateYieldingResultIndex, ref double xMaxTminEPP, ref PlateYieldingResults xMaxEPPYieldingResult, ref CorrosionAdditionPlateEx xMaxCorrosionAdditionPlateEpp, ref double xMaxTminBilgeEPP, ref PlateYieldingResults xMaxEPPYieldingResultBilge, ref PlateYieldingResults plateYieldingResult, ref int bilgeYieldingResultsCount, ref int bilgeYieldingResultIndex, ref PlateYieldingResults bilgeYieldingResult, IRuleService Service = null)
		{
			// The EPP's raw yielding list is appended to the plate-level table before the search
			// for the largest requirement. Among its entries, only those this loop chooses as a
			// new maximum get the panel stamp and rounding.
			yieldingResultsPlatesArray.AddObjectList((List<object>)prEPP.YieldingResults);
			plateYieldingResultsCount = prEPP.YieldingResults.Count;
			// The -9999 starts let the first entry of each list become the current maximum. The
			// null results mark an EPP or bilge list that produced no candidate.
			xMaxTminEPP = -9999;
			xMaxEPPYieldingResult = null;
			xMaxTminBilgeEPP = -9999;
			xMaxEPPYieldingResultBilge = null;
			plateYieldingResultIndex = 0;
			while (plateYieldingResultIndex < plateYieldingResultsCount)
			{
				plateYieldingResult = (PlateYieldingResults)prEPP.YieldingResults[plateYieldingResultIndex];
				// The comparison runs on the raw t_min_gr held in xMaxTminEPP, and a strict
				// less-than keeps the first of equal maxima. Each time a new maximum is found,
				// that entry is stamped and rounded, so earlier, later-beaten candidates keep
				// these changes too.
				if (xMaxTminEPP < plateYieldingResult.t_min_gr)
				{
					xMaxTminEPP = plateYieldingResult.t_min_gr;
					plateYieldingResult.PanelScriptID = pcPanel.ScriptId;
					plateYieldingResult.Panel = pcPanel.Name;
					Rules.RoundThicknessToHalfMM(plateYieldingResult.t_min_gr, out rounded);
					xMaxEPPYieldingResult = plateYieldingResult;
					// The unrounded value is kept in t_min_gr_exact before t_min_gr is replaced by
					// the rounded one. The plate-wide comparison at the end of this step uses the
					// exact value.
					xMaxEPPYieldingResult.t_min_gr_exact = plateYieldingResult.t_min_gr;
					xMaxEPPYieldingResult.t_min_gr = rounded;
					xMaxEPPYieldingResult.isOK = "Yes";
					// The flag compares the actual thickness with the rounded requirement. With an
					// actual of 11.0 and a rounded 11.5, the result is "No!".
					if (plateYieldingResult.t_act_gr < rounded)
					{
						xMaxEPPYieldingResult.isOK = "No!";
					}
				}
				plateYieldingResultIndex = plateYieldingResultIndex + 1;
			}
			bilgeYieldingResultsCount = prEPP.YieldingResultsBilge.Count;
			// Bilge results go into the same plate-level yielding table but have their own maximum
			// and rounding, tracked apart from the main list.
			if (bilgeYieldingResultsCount > 0)
			{
				yieldingResultsPlatesArray.AddObjectList((List<object>)prEPP.YieldingResultsBilge);
				bilgeYieldingResultIndex = 0;
				while (bilgeYieldingResultIndex < bilgeYieldingResultsCount)
				{
					bilgeYieldingResult = (PlateYieldingResults)prEPP.YieldingResultsBilge[bilgeYieldingResultIndex];
					if (xMaxTminBilgeEPP < bilgeYieldingResult.t_min_gr)
					{
						xMaxTminBilgeEPP = bilgeYieldingResult.t_min_gr;
						bilgeYieldingResult.PanelScriptID = pcPanel.ScriptId;
						bilgeYieldingResult.Panel = pcPanel.Name;
						Rules.RoundThicknessToHalfMM(bilgeYieldingResult.t_min_gr, out rounded);
						xMaxEPPYieldingResultBilge = bilgeYieldingResult;
						xMaxEPPYieldingResultBilge.t_min_gr_exact = bilgeYieldingResult.t_min_gr;
						xMaxEPPYieldingResultBilge.t_min_gr = rounded;
						xMaxEPPYieldingResultBilge.isOK = "Yes";
						if (bilgeYieldingResult.t_act_gr < rounded)
						{
							xMaxEPPYieldingResultBilge.isOK = "No!";
						}
					}
					bilgeYieldingResultIndex = bilgeYieldingResultIndex + 1;
				}
			}
			// For a non-transverse part, the governing EPP row is chosen between the main and
			// bilge maxima and gets a corrosion record built from it. A bilge maximum alone,
			// without a main maximum, is not written.
			if (!pcStructurePart.IsTranverseBulkHead)
			{
				if (xMaxEPPYieldingResult != null)
				{
					// The bilge candidate replaces the main one only when its rounded requirement
					// is lower. For example, main 12.0 and bilge 11.5 picks bilge, while main 11.5
					// and bilge 12.0 keeps main.
					if (xMaxEPPYieldingResultBilge != null && xMaxEPPYieldingResultBilge.t_min_gr < xMaxEPPYieldingResult.t_min_gr)
					{
						xMaxEPPYieldingResult = xMaxEPPYieldingResultBilge;
					}
					yieldingResultsEPPArray.Add(xMaxEPPYieldingResult);
					// Builds one corrosion record per EPP from the chosen result's ids and
					// coordinates and the EPP's corrosion additions. The S11A_ fields start at
					// zero and are filled later by Get_S11A_corrosion_additions after all plates
					// are done.
					xMaxCorrosionAdditionPlateEpp = new CorrosionAdditionPlateEx();
					xMaxCorrosionAdditionPlateEpp.PanelScriptID = xMaxEPPYieldingResult.PanelScriptID;
					xMaxCorrosionAdditionPlateEpp.Panel = xMaxEPPYieldingResult.Panel;
					xMaxCorrosionAdditionPlateEpp.PlateScriptID = xMaxEPPYieldingResult.PlateScriptID;
					xMaxCorrosionAdditionPlateEpp.Name = xMaxEPPYieldingResult.Name;
					xMaxCorrosionAdditionPlateEpp.EPPId = xMaxEPPYieldingResult.EPPId;
					xMaxCorrosionAdditionPlateEpp.XPos = xMaxEPPYieldingResult.XPos;
					xMaxCorrosionAdditionPlateEpp.StartY = xMaxEPPYieldingResult.StartY;
					xMaxCorrosionAdditionPlateEpp.StartZ = xMaxEPPYieldingResult.StartZ;
					xMaxCorrosionAdditionPlateEpp.EndY = xMaxEPPYieldingResult.EndY;
					xMaxCorrosionAdditionPlateEpp.EndZ = xMaxEPPYieldingResult.EndZ;
					xMaxCorrosionAdditionPlateEpp.t_c = prEPP.CorrosionAddition;
					xMaxCorrosionAdditionPlateEpp.t_c1 = prEPP.CorrosionAdditionLeft;
					xMaxCorrosionAdditionPlateEpp.t_c2 = prEPP.CorrosionAdditionRight;
					xMaxCorrosionAdditionPlateEpp.S11A_t_c = 0;
					xMaxCorrosionAdditionPlateEpp.S11A_t_c1 = 0;
					xMaxCorrosionAdditionPlateEpp.S11A_t_c2 = 0;
					corrosionAdditionPlateEPPExArray.Add(xMaxCorrosionAdditionPlateEpp);
				}
			}
			else
			{
				// For a transverse bulkhead, only the first corrosion result of the EPP is
				// recorded. The main maximum is written without any bilge comparison.
				if (prEPP.CorrosionAdditionResults.Count > 0)
				{
					corrosionAdditionPcPlateEPPExArray.Add((CorrosionAdditionPcPlateEx)prEPP.CorrosionAdditionResults[0]);
				}
				if (xMaxEPPYieldingResult != null)
				{
					yieldingResultsEPPArray.Add(xMaxEPPYieldingResult);
				}
			}
			// Keeps the plate-wide governing EPP on the exact, unrounded requirement of the chosen
			// result. With EPPs at 11.3 and 11.7, the second wins, and its left and right
			// corrosion additions are kept for the plate's corrosion record.
			if (xMaxEPPYieldingResult != null && highestTminPlate < xMaxEPPYieldingResult.t_min_gr_exact)
			{
				highestTminPlate = xMaxEPPYieldingResult.t_min_gr_exact;
				t_c1OfCrusialEPP = prEPP.CorrosionAdditionLeft;
				t_c2OfCrusialEPP = prEPP.CorrosionAdditionRight;
				highestPlateYieldingResult = xMaxEPPYieldingResult;
			}
			return true;
		}
		// Variable written-script node end "d0b24882-f683-48ef-959b-250a071c0659"
		
		// Variable written-script node start "665823b8-7049-41fc-b0a7-fae804d55de1"
		public static bool Get_sea_impact_results(ref IPcPanel pcPanel, ref double rounded, ref ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray, ref IPcRectPanel prEPP, ref int xIndex, ref PlateYieldingResults xMaxEPPYieldingResult, ref PlateSeaImpactResult xMaxSeaImpactResult, ref PlateSeaImpactResult xSeaImpactResult, IRuleService Service = null)
		{
			// Searches the EPP's sea-impact results for the largest t_req_gr, stamping, rounding
			// and flagging each new maximum as it is found.
			xMaxSeaImpactResult = null;
			xIndex = 0;
			while (xIndex < prEPP.SeaImpactResults.Count)
			{
				xSeaImpactResult = (PlateSeaImpactResult)prEPP.SeaImpactResults[xIndex];
				// A null current maximum takes the first entry. Each later entry is compared
				// against the current maximum's already rounded requirement, not its raw value.
				if (xMaxSeaImpactResult == null || xMaxSeaImpactResult.t_req_gr < xSeaImpactResult.t_req_gr)
				{
					xMaxSeaImpactResult = xSeaImpactResult;
					xMaxSeaImpactResult.PanelScriptID = pcPanel.ScriptId;
					xMaxSeaImpactResult.Panel = pcPanel.Name;
					Rules.RoundThicknessToHalfMM(xMaxSeaImpactResult.t_req_gr, out rounded);
					xMaxSeaImpactResult.t_req_gr = rounded;
					xMaxSeaImpactResult.isOK = "Yes";
					if (xMaxSeaImpactResult.t_act_gr < xMaxSeaImpactResult.t_req_gr)
					{
						xMaxSeaImpactResult.isOK = "No!";
					}
				}
				xIndex = xIndex + 1;
			}
			// A sea-impact row is written only when the same EPP produced a governing yielding
			// result. That is why Get_Yielding_Results_and_corrosion_addition must run before this
			// step in each EPP iteration.
			if (xMaxEPPYieldingResult != null && xMaxSeaImpactResult != null)
			{
				seaImpactResultsPlatesEPPArray.Add(xMaxSeaImpactResult);
			}
			return true;
		}
		// Variable written-script node end "665823b8-7049-41fc-b0a7-fae804d55de1"
		
		// Variable written-script node start "8e99c333-4b85-4c9f-97c5-90316b7de61d"
		public static bool Get_Buckling_Results(ref IPcPanel pcPanel, ref double rounded, ref double thisRelEta, ref int iC, ref int iTem, ref double highestRelEta, ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref PlateBucklingResults PlateBucklingResult, ref PlateBucklingSummary bucklingPlate, ref IPcPlate prPlate, ref PlateBucklingResults highestPlateBucklingResult, ref double highestPlatetpnet, ref IPcRectPanel prEPP, ref double highestEPPRelEta, ref double highestEPPtpnet, ref PlateBucklingResults highestEPPBucklingResult, IRuleService Service = null)
		{
			// The per-EPP trackers start fresh on every call, while highestRelEta,
			// highestPlateBucklingResult and highestPlatetpnet carry the plate-wide maximum across
			// the plate's EPPs.
			highestEPPBucklingResult = null;
			highestEPPRelEta = -9999;
			highestEPPtpnet = 0;
			iTem = prEPP.BucklingResults.Count;
			iC = 0;
			while (iC < iTem)
			{
				PlateBucklingResult = (PlateBucklingResults)prEPP.BucklingResults[iC];
				// Two filters apply. The plate buckling table takes every non-null result except
				// those outside the small partial boundary condition limit, but only Valid results
				// compete for the plate and EPP maxima.
				if (PlateBucklingResult != null && PlateBucklingResult.isValid != EnumPlateBucklingResultValid.OutsideSmallPartialBoundaryConditionLimit)
				{
					bucklingResultsPlatesArray.Add(PlateBucklingResult);
				}
				if (PlateBucklingResult != null && PlateBucklingResult.isValid == EnumPlateBucklingResultValid.Valid)
				{
					// The ratio eta_act / eta_all ranks results: 0.8 / 1.0 gives 0.8, and the
					// highest ratio is the governing one. Under double arithmetic, a zero eta_all
					// gives an infinite or NaN ratio rather than an exception.
					thisRelEta = PlateBucklingResult.eta_act / PlateBucklingResult.eta_all;
					// A new plate-wide maximum saves the raw t_p_req before t_p_req and t_p_req_gr
					// are replaced in place by the ceiled values. The raw net value survives only
					// in highestPlatetpnet, which later feeds t_buc_gr.
					if (highestRelEta < thisRelEta)
					{
						highestRelEta = thisRelEta;
						highestPlateBucklingResult = PlateBucklingResult;
						highestPlatetpnet = PlateBucklingResult.t_p_req;
						Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
						highestPlateBucklingResult.t_p_req = rounded;
						Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req_gr, out rounded);
						highestPlateBucklingResult.t_p_req_gr = rounded;
						// The per-EPP value never exceeds the plate-wide one within a plate, since
						// it starts at -9999 against the plate's -1000 reset. A new plate maximum
						// is therefore also the EPP maximum.
						if (highestEPPRelEta < thisRelEta)
						{
							highestEPPRelEta = thisRelEta;
							highestEPPBucklingResult = PlateBucklingResult;
							highestEPPtpnet = highestPlatetpnet;
						}
					}
					else if (highestEPPRelEta < thisRelEta)
					{
						highestEPPRelEta = thisRelEta;
						highestEPPBucklingResult = PlateBucklingResult;
						highestEPPtpnet = PlateBucklingResult.t_p_req;
						Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
						highestEPPBucklingResult.t_p_req = rounded;
						Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req_gr, out rounded);
						highestEPPBucklingResult.t_p_req_gr = rounded;
					}
				}
				iC = iC + 1;
			}
			if (highestEPPBucklingResult != null)
			{
				// A summary row is built only when the EPP had at least one Valid result. Fields
				// are copied from the governing result, with the panel id and name from pcPanel
				// and the plate id from prPlate.
				bucklingPlate = new PlateBucklingSummary();
				bucklingPlate.PanelScriptID = pcPanel.ScriptId;
				bucklingPlate.PlateScriptID = prPlate.ScriptId;
				bucklingPlate.Panel = pcPanel.Name;
				bucklingPlate.Plate = highestEPPBucklingResult.Name;
				bucklingPlate.EPPId = highestEPPBucklingResult.EPPId;
				bucklingPlate.XPos = highestEPPBucklingResult.XPos;
				bucklingPlate.StartY = highestEPPBucklingResult.StartY;
				bucklingPlate.StartZ = highestEPPBucklingResult.StartZ;
				bucklingPlate.EndY = highestEPPBucklingResult.EndY;
				bucklingPlate.EndZ = highestEPPBucklingResult.EndZ;
				bucklingPlate.b = highestEPPBucklingResult.b;
				bucklingPlate.a = highestEPPBucklingResult.a;
				bucklingPlate.s = highestEPPBucklingResult.s;
				bucklingPlate.alpha = highestEPPBucklingResult.alpha;
				bucklingPlate.t_c = highestEPPBucklingResult.t_c;
				bucklingPlate.t_p = highestEPPBucklingResult.t_p;
				bucklingPlate.t_p_gr = highestEPPBucklingResult.t_p_gr;
				bucklingPlate.t_i_n50 = highestEPPBucklingResult.t_i_n50;
				bucklingPlate.R_eH_P = highestEPPBucklingResult.R_eH_P;
				bucklingPlate.loadScenario = highestEPPBucklingResult.loadScenario;
				bucklingPlate.loadCondition = highestEPPBucklingResult.loadCondition;
				bucklingPlate.loadCase = highestEPPBucklingResult.loadCase;
				bucklingPlate.SagHog = highestEPPBucklingResult.SagHog;
				bucklingPlate.sigma_x = highestEPPBucklingResult.sigma_x;
				bucklingPlate.sigma_y = highestEPPBucklingResult.sigma_y;
				bucklingPlate.tau = highestEPPBucklingResult.tau;
				bucklingPlate.S = highestEPPBucklingResult.S;
				bucklingPlate.stressComb = highestEPPBucklingResult.stressCombinationCase;
				bucklingPlate.Sig_E = highestEPPBucklingResult.sigma_E;
				bucklingPlate.alfa = highestEPPBucklingResult.alpha;
				bucklingPlate.F_long = highestEPPBucklingResult.F_long;
				bucklingPlate.caseSig = highestEPPBucklingResult.tableCase_sigma;
				bucklingPlate.caseTau = highestEPPBucklingResult.tableCase_tau;
				bucklingPlate.K_x = highestEPPBucklingResult.K_x;
				bucklingPlate.K_y = highestEPPBucklingResult.K_y;
				bucklingPlate.K_tau = highestEPPBucklingResult.K_tau;
				bucklingPlate.C_x = highestEPPBucklingResult.C_x;
				bucklingPlate.C_y = highestEPPBucklingResult.C_y;
				bucklingPlate.C_tau = highestEPPBucklingResult.C_tau;
				bucklingPlate.gammaC = highestEPPBucklingResult.gamma_c;
				bucklingPlate.radius = highestEPPBucklingResult.radius;
				// t_buc is the already ceiled net requirement, and rounded is the ceiling of raw
				// net plus corrosion. With t_buc 10 and t_c 2, the threshold is 11.5: a rounded
				// 11.8 gives t_buc_gr = Min(11.8, 12) = 11.8, while a rounded 11.0 gives 12.
				bucklingPlate.t_buc = highestEPPBucklingResult.t_p_req;
				Rules.CeilThicknessToHalfMM(highestEPPtpnet + highestEPPBucklingResult.t_c, out rounded);
				if (rounded > bucklingPlate.t_buc + highestEPPBucklingResult.t_c - 0.5)
				{
					bucklingPlate.t_buc_gr = Math.Min(rounded, bucklingPlate.t_buc + highestEPPBucklingResult.t_c);
				}
				else
				{
					bucklingPlate.t_buc_gr = bucklingPlate.t_buc + highestEPPBucklingResult.t_c;
				}
				bucklingPlate.eta_act = highestEPPBucklingResult.eta_act;
				bucklingPlate.eta_all = highestEPPBucklingResult.eta_all;
				// eta_rel is the inverse ratio as a percentage: eta_act 0.8 and eta_all 1.0 give
				// 125.
				bucklingPlate.eta_rel = highestEPPBucklingResult.eta_all / highestEPPBucklingResult.eta_act * 100;
				bucklingPlate.psi_x = highestEPPBucklingResult.psi_x;
				bucklingPlate.psi_y = highestEPPBucklingResult.psi_y;
				// With a positive t_buc, the check compares the gross requirement against the
				// plate's gross thickness. Otherwise it falls back to comparing eta_act against
				// eta_all, where any excess fails.
				if (bucklingPlate.t_buc > 0)
				{
					if (bucklingPlate.t_buc_gr > bucklingPlate.t_p_gr)
					{
						bucklingPlate.isOK = "No!";
					}
					else
					{
						bucklingPlate.isOK = "Yes";
					}
				}
				else if (bucklingPlate.eta_act > bucklingPlate.eta_all)
				{
					bucklingPlate.isOK = "No!";
				}
				else
				{
					bucklingPlate.isOK = "Yes";
				}
				bucklingResultsEPPArray.Add(bucklingPlate);
			}
			return true;
		}
		// Variable written-script node end "8e99c333-4b85-4c9f-97c5-90316b7de61d"
		
		// Variable written-script node start "2dcade16-df57-456b-9622-f4d42bdcea28"
		public static bool Get_Plate_Supporting_Membrane_Tank_Results(ref double rounded, ref ListPlateSupportingMembraneTankResult plateSupportingMembraneTankResultArray, ref IPcRectPanel prEPP, ref List<PlateSupportingMembraneTankResult> currentResults, ref int resultIndex, ref PlateSupportingMembraneTankResult result, IRuleService Service = null)
		{
			// Takes this result type from the EPP's generic results container, rounds each
			// t_min_net, flags it and appends it. Every entry is kept, not just the governing one.
			currentResults = prEPP.ResultsContainer.GetResults<PlateSupportingMembraneTankResult>();
			resultIndex = 0;
			while (resultIndex < currentResults.Count)
			{
				result = currentResults[resultIndex];
				Rules.RoundThicknessToHalfMM(result.t_min_net, out rounded);
				result.t_min_net = rounded;
				result.isOK = "Yes";
				// The flag fails only on a strictly lower actual net thickness: 6.0 against a
				// rounded 6.5 gives "No!".
				if (result.t_act_net < result.t_min_net)
				{
					result.isOK = "No!";
				}
				plateSupportingMembraneTankResultArray.Add(result);
				resultIndex = resultIndex + 1;
			}
			return true;
		}
		// Variable written-script node end "2dcade16-df57-456b-9622-f4d42bdcea28"
		
		// Variable written-script node start "e98ccd5f-6bc0-4f14-9f15-7e640c0c9bc4"
		public static bool Get_Independent_Gas_Tank_Plate_Results(ref double rounded, ref ListPlateOfIndependentGasTankResult plateOfIndependentGasTankResultArray, ref IPcRectPanel prEPP, ref int resultIndex, ref List<PlateOfIndependentGasTankResult> currentPlateOfIndependentGasTankResults, ref PlateOfIndependentGasTankResult plateOfIndependentGasTankResult, IRuleService Service = null)
		{
			// Same handling as the membrane-tank step for independent gas tank plates. resultIndex
			// is scratch shared with that step and is set back to zero here.
			currentPlateOfIndependentGasTankResults = prEPP.ResultsContainer.GetResults<PlateOfIndependentGasTankResult>();
			resultIndex = 0;
			while (resultIndex < currentPlateOfIndependentGasTankResults.Count)
			{
				plateOfIndependentGasTankResult = currentPlateOfIndependentGasTankResults[resultIndex];
				Rules.RoundThicknessToHalfMM(plateOfIndependentGasTankResult.t_min_net, out rounded);
				plateOfIndependentGasTankResult.t_min_net = rounded;
				plateOfIndependentGasTankResult.isOK = "Yes";
				if (plateOfIndependentGasTankResult.t_act_net < plateOfIndependentGasTankResult.t_min_net)
				{
					plateOfIndependentGasTankResult.isOK = "No!";
				}
				plateOfIndependentGasTankResultArray.Add(plateOfIndependentGasTankResult);
				resultIndex = resultIndex + 1;
			}
			return true;
		}
		// Variable written-script node end "e98ccd5f-6bc0-4f14-9f15-7e640c0c9bc4"
		
		// Variable written-script node start "7e281e93-0fdc-4a8e-9bb6-df7ebbed3941"
		public static bool Get_bow_impact_results(ref ListBowImpactPlates bowImpactPlateResultsArray, ref IPcRectPanel prEPP, IRuleService Service = null)
		{
			// Bow impact results are appended unchanged, and only when the EPP has any.
			if (prEPP.BowImpactResults.Count > 0)
			{
				bowImpactPlateResultsArray.AddObjectList((List<object>)prEPP.BowImpactResults);
			}
			return true;
		}
		// Variable written-script node end "7e281e93-0fdc-4a8e-9bb6-df7ebbed3941"
		
		// Variable written-script node start "61fa07ee-d974-437e-bac8-6f0dac171e12"
		public static bool Get_Grab_Results(ref IPcPanel pcPanel, ref double rounded, ref int iC, ref int iTem, ref ListPlateGrabResults grabResultsPlatesArray, ref IPcPlate prPlate, ref PlateGrabResults grabResults, IRuleService Service = null)
		{
			// The plate's grab list is appended first, then each entry is rounded, stamped and
			// flagged. The entries are changed after the append call rather than before it.
			grabResultsPlatesArray.AddObjectList((List<object>)prPlate.GrabResults);
			iTem = prPlate.GrabResults.Count;
			iC = 0;
			while (iC < iTem)
			{
				grabResults = (PlateGrabResults)prPlate.GrabResults[iC];
				Rules.RoundThicknessToHalfMM(grabResults.t_min_gr, out rounded);
				grabResults.t_min_gr = rounded;
				grabResults.PanelScriptID = pcPanel.ScriptId;
				grabResults.Panel = pcPanel.Name;
				grabResults.isOK = "Yes";
				if (grabResults.t_act_gr < grabResults.t_min_gr)
				{
					grabResults.isOK = "No!";
				}
				iC = iC + 1;
			}
			return true;
		}
		// Variable written-script node end "61fa07ee-d974-437e-bac8-6f0dac171e12"
		
		// Variable written-script node start "3c2f7450-2bb8-4339-a6f0-68416888ddab"
		public static bool Get_Berthing_Impact_Result(ref IPcPanel pcPanel, ref double rounded, ref ListPlateBerthingImpactResult plateBerthingImpactResultArray, ref IPcPlate prPlate, ref PlateBerthingImpactResult plateBerthingImpactResult, IRuleService Service = null)
		{
			// The cast goes through object because the declared property type differs from
			// PlateBerthingImpactResult. A result whose rounded requirement is zero or negative is
			// dropped without a flag or panel stamp.
			if (prPlate.BerthingImpactResult != null)
			{
				plateBerthingImpactResult = (PlateBerthingImpactResult)(object)prPlate.BerthingImpactResult;
				Rules.RoundThicknessToHalfMM(plateBerthingImpactResult.t_min_net, out rounded);
				plateBerthingImpactResult.t_min_net = rounded;
				if (plateBerthingImpactResult.t_min_net > 0)
				{
					plateBerthingImpactResult.PanelScriptID = pcPanel.ScriptId;
					plateBerthingImpactResult.Panel = pcPanel.Name;
					plateBerthingImpactResult.isOK = "Yes";
					if (plateBerthingImpactResult.t_act_net < plateBerthingImpactResult.t_min_net)
					{
						plateBerthingImpactResult.isOK = "No!";
					}
					plateBerthingImpactResultArray.Add(plateBerthingImpactResult);
				}
			}
			return true;
		}
		// Variable written-script node end "3c2f7450-2bb8-4339-a6f0-68416888ddab"
		
		// Variable written-script node start "890204e3-ce2f-4d71-b8bf-d3f2b37d787d"
		public static bool Get_Minimum_Thickness_Requirement(ref IPcPanel pcPanel, ref double rounded, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref IPcPlate prPlate, ref PlateMinThicknessResults minThicknessResult, IRuleService Service = null)
		{
			// All minimum-thickness results of the plate are appended, but only the first entry is
			// rounded, stamped and flagged here.
			minThicknessResultsPlatesArray.AddObjectList((List<object>)prPlate.MinThicknessResults);
			if (prPlate.MinThicknessResults.Count > 0)
			{
				minThicknessResult = (PlateMinThicknessResults)prPlate.MinThicknessResults[0];
				Rules.RoundThicknessToHalfMM(minThicknessResult.t_min_gr, out rounded);
				minThicknessResult.t_min_gr = rounded;
				minThicknessResult.PanelScriptID = pcPanel.ScriptId;
				minThicknessResult.Panel = pcPanel.Name;
				minThicknessResult.isOK = "Yes";
				if (minThicknessResult.t_act_gr < minThicknessResult.t_min_gr)
				{
					minThicknessResult.isOK = "No!";
				}
			}
			return true;
		}
		// Variable written-script node end "890204e3-ce2f-4d71-b8bf-d3f2b37d787d"
		
		// Variable written-script node start "f48d45d3-0f13-4538-8b8c-999d2a1a3b7f"
		public static bool Get_Slenderness_Results(ref IPcPanel pcPanel, ref double rounded, ref int iC, ref int iTem, ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref IPcPlate prPlate, ref PlateSlendernessResults plateSlendernessResults, IRuleService Service = null)
		{
			// Every plate slenderness entry is rounded, stamped and flagged, after the whole list
			// has been appended. The count check only skips the loop when the list is empty.
			slendernessResultsPlatesArray.AddObjectList((List<object>)prPlate.SlendernessResults);
			iTem = prPlate.SlendernessResults.Count;
			if (iTem > 0)
			{
				iC = 0;
				while (iC < iTem)
				{
					plateSlendernessResults = (PlateSlendernessResults)prPlate.SlendernessResults[iC];
					Rules.RoundThicknessToHalfMM(plateSlendernessResults.tp_min_gr, out rounded);
					plateSlendernessResults.tp_min_gr = rounded;
					plateSlendernessResults.PanelScriptID = pcPanel.ScriptId;
					plateSlendernessResults.Panel = pcPanel.Name;
					plateSlendernessResults.isOK = "Yes";
					if (plateSlendernessResults.tp_act_gr < plateSlendernessResults.tp_min_gr)
					{
						plateSlendernessResults.isOK = "No!";
					}
					iC = iC + 1;
				}
			}
			return true;
		}
		// Variable written-script node end "f48d45d3-0f13-4538-8b8c-999d2a1a3b7f"
		
		// Variable written-script node start "2b17860f-25cc-4fc1-8961-bf81fc530a4a"
		public static bool Get_Effective_Thickness_Results(ref ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref IPcPlate prPlate, IRuleService Service = null)
		{
			// Effective thickness results pass through without rounding, stamping or a flag.
			effThicknessResultsPlatesArray.AddObjectList((List<object>)prPlate.EffectiveThicknessResults);
			return true;
		}
		// Variable written-script node end "2b17860f-25cc-4fc1-8961-bf81fc530a4a"
		
		// Variable written-script node start "c4ab4b90-a8e6-4fe1-aa23-f899f939f2cb"
		public static bool Get_ice_and_polar_class_results(ref ListIceClassPlateData iceClassPlateRequirementArray, ref ListPolarClassPlateResult polarClassPlateResultList, ref IPcPlate prPlate, ref IceClassPlateData iceClassPlateResult, ref PolarClassPlateResult polarClassPlateResult, IRuleService Service = null)
		{
			// At most one ice class and one polar class row per plate is kept: the entry with the
			// largest t_req from the results container. A null result, as when the container holds
			// none, adds nothing.
			iceClassPlateResult = prPlate.ResultsContainer.GetMax<IceClassPlateData>((Func<IceClassPlateData, double>)(plateData => plateData.t_req));
			if (iceClassPlateResult != null)
			{
				iceClassPlateRequirementArray.Add(iceClassPlateResult);
			}
			polarClassPlateResult = prPlate.ResultsContainer.GetMax<PolarClassPlateResult>((Func<PolarClassPlateResult, double>)(plateResult => plateResult.t_req));
			if (polarClassPlateResult != null)
			{
				polarClassPlateResultList.Add(polarClassPlateResult);
			}
			return true;
		}
		// Variable written-script node end "c4ab4b90-a8e6-4fe1-aa23-f899f939f2cb"
		
		// Variable written-script node start "3125801c-d286-4f80-9ca4-e09e76d875ef"
		public static bool Get_welding_results(ref ListWeldingPlateResults weldingPlateResultsArray, ref IPcPlate prPlate, IRuleService Service = null)
		{
			// Welding results of the plate are appended unchanged, and only when there are any.
			if (prPlate.WeldingResults.Count > 0)
			{
				weldingPlateResultsArray.AddObjectList((List<object>)prPlate.WeldingResults);
			}
			return true;
		}
		// Variable written-script node end "3125801c-d286-4f80-9ca4-e09e76d875ef"
		
		// Variable written-script node start "661330ec-fa6b-476c-9429-38e5aa884337"
		public static bool Add_critical_cases_and_corrosion_addition_(ref IPcPanel pcPanel, ref IPcStructurePart pcStructurePart, ref double rounded, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateExArray, ref ListPlateYieldingResults highestTminPlates, ref PlateBucklingSummary bucklingPlate, ref ListPlateBucklingSummary weakestBucklingPlates, ref ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult, ref ListResultsCSACorrBhdPlates highestTminPlatesCorrBhd, ref IPcPlate prPlate, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResults highestPlateBucklingResult, ref double highestPlatetpnet, ref PlateYieldingResults highestPlateYieldingResultWithPlateCoordinates, ref CorrosionAdditionPlateEx xMaxCorrosionAdditionPlate, IRuleService Service = null)
		{
			// Runs after all EPPs of the plate, because it reads the plate-wide maxima and the
			// crucial EPP corrosion values that the EPP steps left behind.
			if (highestPlateYieldingResult != null)
			{
				// Copies the governing yielding result into a new object before giving it the
				// plate's bounding coordinates. The EPP-level row keeps its EPP coordinates while
				// the plate row uses MinY/MinZ to MaxY/MaxZ.
				highestPlateYieldingResultWithPlateCoordinates = new PlateYieldingResults();
				Rules.CopyPlateYieldingResultProperties(highestPlateYieldingResult, highestPlateYieldingResultWithPlateCoordinates);
				highestPlateYieldingResultWithPlateCoordinates.StartY = prPlate.MinY;
				highestPlateYieldingResultWithPlateCoordinates.StartZ = prPlate.MinZ;
				highestPlateYieldingResultWithPlateCoordinates.EndY = prPlate.MaxY;
				highestPlateYieldingResultWithPlateCoordinates.EndZ = prPlate.MaxZ;
				highestTminPlates.Add(highestPlateYieldingResultWithPlateCoordinates);
				if (!pcStructurePart.IsTranverseBulkHead)
				{
					// The plate's corrosion record takes ids and EPP coordinates from the
					// governing result itself, not from the copy. t_c comes from the result, and
					// t_c1 and t_c2 from the EPP that set the plate maximum.
					xMaxCorrosionAdditionPlate = new CorrosionAdditionPlateEx();
					xMaxCorrosionAdditionPlate.PanelScriptID = highestPlateYieldingResult.PanelScriptID;
					xMaxCorrosionAdditionPlate.Panel = highestPlateYieldingResult.Panel;
					xMaxCorrosionAdditionPlate.PlateScriptID = highestPlateYieldingResult.PlateScriptID;
					xMaxCorrosionAdditionPlate.Name = highestPlateYieldingResult.Name;
					xMaxCorrosionAdditionPlate.EPPId = highestPlateYieldingResult.EPPId;
					xMaxCorrosionAdditionPlate.XPos = highestPlateYieldingResult.XPos;
					xMaxCorrosionAdditionPlate.StartY = highestPlateYieldingResult.StartY;
					xMaxCorrosionAdditionPlate.StartZ = highestPlateYieldingResult.StartZ;
					xMaxCorrosionAdditionPlate.EndY = highestPlateYieldingResult.EndY;
					xMaxCorrosionAdditionPlate.EndZ = highestPlateYieldingResult.EndZ;
					xMaxCorrosionAdditionPlate.t_c = highestPlateYieldingResult.t_c;
					xMaxCorrosionAdditionPlate.t_c1 = t_c1OfCrusialEPP;
					xMaxCorrosionAdditionPlate.t_c2 = t_c2OfCrusialEPP;
					xMaxCorrosionAdditionPlate.S11A_t_c = 0;
					xMaxCorrosionAdditionPlate.S11A_t_c1 = 0;
					xMaxCorrosionAdditionPlate.S11A_t_c2 = 0;
					corrosionAdditionPlateExArray.Add(xMaxCorrosionAdditionPlate);
				}
				else if (prPlate.CorrosionAdditionResults.Count > 0)
				{
					corrosionAdditionPcPlateExArray.Add((CorrosionAdditionPcPlateEx)prPlate.CorrosionAdditionResults[0]);
				}
			}
			else if (pcStructurePart.IsTranverseBulkHead && prPlate.CorrosionAdditionResults.Count > 0)
			{
				corrosionAdditionPcPlateExArray.Add((CorrosionAdditionPcPlateEx)prPlate.CorrosionAdditionResults[0]);
			}
			if (highestPlateBucklingResult != null)
			{
				// The plate's reporting start and end points are assigned on the governing
				// buckling result object itself rather than on a copy, then copied into the new
				// summary.
				highestPlateBucklingResult.StartY = prPlate.StartPoint_forReportingOnly.Y;
				highestPlateBucklingResult.StartZ = prPlate.StartPoint_forReportingOnly.Z;
				highestPlateBucklingResult.EndY = prPlate.EndPoint_forReportingOnly.Y;
				highestPlateBucklingResult.EndZ = prPlate.EndPoint_forReportingOnly.Z;
				bucklingPlate = new PlateBucklingSummary();
				bucklingPlate.PanelScriptID = pcPanel.ScriptId;
				bucklingPlate.PlateScriptID = prPlate.ScriptId;
				bucklingPlate.Panel = pcPanel.Name;
				bucklingPlate.Plate = highestPlateBucklingResult.Name;
				bucklingPlate.EPPId = highestPlateBucklingResult.EPPId;
				bucklingPlate.XPos = highestPlateBucklingResult.XPos;
				bucklingPlate.StartY = highestPlateBucklingResult.StartY;
				bucklingPlate.StartZ = highestPlateBucklingResult.StartZ;
				bucklingPlate.EndY = highestPlateBucklingResult.EndY;
				bucklingPlate.EndZ = highestPlateBucklingResult.EndZ;
				bucklingPlate.b = highestPlateBucklingResult.b;
				bucklingPlate.a = highestPlateBucklingResult.a;
				bucklingPlate.s = highestPlateBucklingResult.s;
				bucklingPlate.alpha = highestPlateBucklingResult.alpha;
				bucklingPlate.t_c = highestPlateBucklingResult.t_c;
				bucklingPlate.t_p = highestPlateBucklingResult.t_p;
				bucklingPlate.t_p_gr = highestPlateBucklingResult.t_p_gr;
				bucklingPlate.t_i_n50 = highestPlateBucklingResult.t_i_n50;
				bucklingPlate.R_eH_P = highestPlateBucklingResult.R_eH_P;
				bucklingPlate.loadScenario = highestPlateBucklingResult.loadScenario;
				bucklingPlate.loadCondition = highestPlateBucklingResult.loadCondition;
				bucklingPlate.loadCase = highestPlateBucklingResult.loadCase;
				bucklingPlate.SagHog = highestPlateBucklingResult.SagHog;
				bucklingPlate.sigma_x = highestPlateBucklingResult.sigma_x;
				bucklingPlate.sigma_y = highestPlateBucklingResult.sigma_y;
				bucklingPlate.tau = highestPlateBucklingResult.tau;
				bucklingPlate.S = highestPlateBucklingResult.S;
				bucklingPlate.stressComb = highestPlateBucklingResult.stressCombinationCase;
				bucklingPlate.Sig_E = highestPlateBucklingResult.sigma_E;
				bucklingPlate.alfa = highestPlateBucklingResult.alpha;
				bucklingPlate.F_long = highestPlateBucklingResult.F_long;
				bucklingPlate.caseSig = highestPlateBucklingResult.tableCase_sigma;
				bucklingPlate.caseTau = highestPlateBucklingResult.tableCase_tau;
				bucklingPlate.K_x = highestPlateBucklingResult.K_x;
				bucklingPlate.K_y = highestPlateBucklingResult.K_y;
				bucklingPlate.K_tau = highestPlateBucklingResult.K_tau;
				bucklingPlate.C_x = highestPlateBucklingResult.C_x;
				bucklingPlate.C_y = highestPlateBucklingResult.C_y;
				bucklingPlate.C_tau = highestPlateBucklingResult.C_tau;
				bucklingPlate.gammaC = highestPlateBucklingResult.gamma_c;
				bucklingPlate.radius = highestPlateBucklingResult.radius;
				// Same derivation as the EPP summary but with a 0.6 margin. With t_buc 10 and t_c
				// 2, the threshold is 11.4: a rounded 11.5 gives Min(11.5, 12) = 11.5, while a
				// rounded 11.0 gives 12.
				bucklingPlate.t_buc = highestPlateBucklingResult.t_p_req;
				Rules.CeilThicknessToHalfMM(highestPlatetpnet + highestPlateBucklingResult.t_c, out rounded);
				if (rounded > bucklingPlate.t_buc + highestPlateBucklingResult.t_c - 0.6)
				{
					bucklingPlate.t_buc_gr = Math.Min(rounded, bucklingPlate.t_buc + highestPlateBucklingResult.t_c);
				}
				else
				{
					bucklingPlate.t_buc_gr = bucklingPlate.t_buc + highestPlateBucklingResult.t_c;
				}
				bucklingPlate.eta_act = highestPlateBucklingResult.eta_act;
				bucklingPlate.eta_all = highestPlateBucklingResult.eta_all;
				bucklingPlate.eta_rel = highestPlateBucklingResult.eta_all / highestPlateBucklingResult.eta_act * 100;
				bucklingPlate.psi_x = highestPlateBucklingResult.psi_x;
				bucklingPlate.psi_y = highestPlateBucklingResult.psi_y;
				// Same pass rule as the EPP summary: compare gross thicknesses when t_buc is
				// positive, otherwise compare eta_act against eta_all.
				if (bucklingPlate.t_buc > 0)
				{
					if (bucklingPlate.t_buc_gr > bucklingPlate.t_p_gr)
					{
						bucklingPlate.isOK = "No!";
					}
					else
					{
						bucklingPlate.isOK = "Yes";
					}
				}
				else if (bucklingPlate.eta_act > bucklingPlate.eta_all)
				{
					bucklingPlate.isOK = "No!";
				}
				else
				{
					bucklingPlate.isOK = "Yes";
				}
				weakestBucklingPlates.Add(bucklingPlate);
			}
			// The corrugated-bulkhead result chosen over the plate's EPPs is added once per plate,
			// when one exists.
			if (highestPlateCorrBhdYieldingResult != null)
			{
				highestTminPlatesCorrBhd.Add(highestPlateCorrBhdYieldingResult);
			}
			return true;
		}
		// Variable written-script node end "661330ec-fa6b-476c-9429-38e5aa884337"
		
		// Variable written-script node start "bf8dbf96-cbcf-47fe-aebf-dcf5d61138f9"
		public static bool Get_plate_sea_impact_result(ref double rounded, ref ListPlateSeaImpactResult plateSeaImpactResultList, ref IPcPlate prPlate, ref PlateSeaImpactResult plateSeaImpactResult, ref int ipsim, ref List<PlateSeaImpactResult> listPlateSeaImpactResult, IRuleService Service = null)
		{
			// Picks the plate's governing sea-impact result: the first entry starts as the choice,
			// and later entries replace it on a larger t_req_gr or on a near tie. Comparisons use
			// raw values, since rounding happens after the loop.
			plateSeaImpactResult = null;
			ipsim = 0;
			listPlateSeaImpactResult = prPlate.ResultsContainer.GetResults<PlateSeaImpactResult>();
			ipsim = 0;
			while (ipsim < listPlateSeaImpactResult.Count)
			{
				if (ipsim == 0)
				{
					plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
				}
				else if (listPlateSeaImpactResult[ipsim].t_req_gr >= plateSeaImpactResult.t_req_gr)
				{
					// Values within 0.0001 count as tied even if the newer one is slightly larger.
					// A tie goes to the larger EPPId under a case-insensitive, culture-aware
					// compare, so "EPP-B" beats "epp-a".
					if (Math.Abs(listPlateSeaImpactResult[ipsim].t_req_gr - plateSeaImpactResult.t_req_gr) < 0.0001)
					{
						if (String.Compare(listPlateSeaImpactResult[ipsim].EPPId, plateSeaImpactResult.EPPId, true) > 0)
						{
							plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
						}
					}
					else
					{
						plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
					}
				}
				ipsim = ipsim + 1;
			}
			if (plateSeaImpactResult != null)
			{
				// The requirement is rounded after selection. Here the flag fails only when the
				// rounded requirement exceeds the actual, so equal values pass.
				Rules.RoundThicknessToHalfMM(plateSeaImpactResult.t_req_gr, out rounded);
				plateSeaImpactResult.t_req_gr = rounded;
				plateSeaImpactResult.isOK = "Yes";
				if (plateSeaImpactResult.t_req_gr > plateSeaImpactResult.t_act_gr)
				{
					plateSeaImpactResult.isOK = "No!";
				}
				plateSeaImpactResultList.Add(plateSeaImpactResult);
			}
			return true;
		}
		// Variable written-script node end "bf8dbf96-cbcf-47fe-aebf-dcf5d61138f9"
		
		// Variable written-script node start "137ec082-6b70-434b-be9f-2c96bc3d5567"
		public static bool Get_plate_buckling_intermediate_results(ref bool ExtendedOutput, ref ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref IPcPlate prPlate, IRuleService Service = null)
		{
			// Intermediate buckling results are collected only with ExtendedOutput. The list
			// belongs to the caller and is filled here but not written by RunLinkCompiled.
			if (ExtendedOutput)
			{
				plateBucklingIntermediateResultList.AddRange(prPlate.ResultsContainer.GetResults<PlateBucklingIntermediateResult>());
			}
			return true;
		}
		// Variable written-script node end "137ec082-6b70-434b-be9f-2c96bc3d5567"
		
		// Variable written-script node start "003b65d2-a449-4605-9b49-b44cf011d1ea"
		public static bool Get_S11A_corrosion_additions(ref IPcPanel pcPanel, ref IPcStructurePart pcStructurePart, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray, ref int i, ref int xPlateNo, ref int xEppNo, IRuleService Service = null)
		{
			// Skipped for transverse bulkheads, whose corrosion goes into the Pc lists. Otherwise
			// it fills the S11A_ fields of every plate-level and EPP-level corrosion record from
			// the matching rectangular panel.
			if (!pcStructurePart.IsTranverseBulkHead)
			{
				// The corrosion properties below are read while IsS11A is true, and the flag is
				// set back to false when both lists are done.
				pcStructurePart.IsS11A = true;
				i = 0;
				while (i < corrosionAdditionPlateExArray.Count)
				{
					xPlateNo = 0;
					while (xPlateNo < pcPanel.PcPlates.Count)
					{
						// A record is matched first to a plate by script id, then to an EPP by Id.
						// The search stops at the first plate with that script id even if no EPP
						// matches, and unmatched records keep the zeros set when they were built.
						if (corrosionAdditionPlateExArray[i].PlateScriptID == pcPanel.PcPlates[xPlateNo].ScriptId)
						{
							xEppNo = 0;
							while (xEppNo < pcPanel.PcPlates[xPlateNo].RectPanels.Count)
							{
								if (corrosionAdditionPlateExArray[i].EPPId == pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].Id)
								{
									corrosionAdditionPlateExArray[i].S11A_t_c = pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].CorrosionAddition;
									corrosionAdditionPlateExArray[i].S11A_t_c1 = pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].CorrosionAdditionLeft;
									corrosionAdditionPlateExArray[i].S11A_t_c2 = pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].CorrosionAdditionRight;
									break;
								}
								xEppNo = xEppNo + 1;
							}
							break;
						}
						xPlateNo = xPlateNo + 1;
					}
					i = i + 1;
				}
				i = 0;
				// The EPP-level corrosion list gets the same lookup and copy as the plate-level
				// list above.
				while (i < corrosionAdditionPlateEPPExArray.Count)
				{
					xPlateNo = 0;
					while (xPlateNo < pcPanel.PcPlates.Count)
					{
						if (corrosionAdditionPlateEPPExArray[i].PlateScriptID == pcPanel.PcPlates[xPlateNo].ScriptId)
						{
							xEppNo = 0;
							while (xEppNo < pcPanel.PcPlates[xPlateNo].RectPanels.Count)
							{
								if (corrosionAdditionPlateEPPExArray[i].EPPId == pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].Id)
								{
									corrosionAdditionPlateEPPExArray[i].S11A_t_c = pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].CorrosionAddition;
									corrosionAdditionPlateEPPExArray[i].S11A_t_c1 = pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].CorrosionAdditionLeft;
									corrosionAdditionPlateEPPExArray[i].S11A_t_c2 = pcPanel.PcPlates[xPlateNo].RectPanels[xEppNo].CorrosionAdditionRight;
									break;
								}
								xEppNo = xEppNo + 1;
							}
							break;
						}
						xPlateNo = xPlateNo + 1;
					}
					i = i + 1;
				}
				pcStructurePart.IsS11A = false;
			}
			return true;
		}
		// Variable written-script node end "003b65d2-a449-4605-9b49-b44cf011d1ea"
		public static bool RunLinkCompiled(ref IPcPanel pcPanel,
		                                   ref IPcStructurePart pcStructurePart,
		                                   ref string bucklingGroupPath,
		                                   ref string slendernessGroupPath,
		                                   ref string yieldingGroupPath,
		                                   ref string corrosionGroupPath,
		                                   ref string minThicknessGroupPath,
		                                   ref string effThicknessGroupPath,
		                                   ref string iceClassBeltGroupPath,
		                                   ref string weldingGroupPath,
		                                   ref string connectionStrengthGroupPath,
		                                   ref double XPositionInmm,
		                                   ref string HDF5Path,
		                                   ref double rounded,
		                                   ref double thisRelEta,
		                                   ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip,
		                                   ref int iC,
		                                   ref int iTem,
		                                   ref double highestRelEta,
		                                   ref bool ExtendedOutput,
		                                   ref ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList,
		                                   ref string yieldingCorrBhdGroupPath,
		                                   IRuleService Service = null)
		{
			// Falls back to the global service when none is passed, and hands the result to every
			// step. None of the steps shown here reads it.
			var current = Service ?? TaskDiagramBase.GlobalService;
			Service = current;
			// These lists stay null until the two initializer calls below, so every step that
			// appends to them must run after those calls.
			ListPlateBucklingResults bucklingResultsPlatesArray = null;
			ListPlateBucklingSummary bucklingResultsEPPArray = null;
			ListPlateSlendernessResults slendernessResultsPlatesArray = null;
			ListPlateSlendernessResults slendernessResultsPlatesEPPArray = null;
			ListPlateYieldingResults yieldingResultsPlatesArray = null;
			ListPlateYieldingResults yieldingResultsEPPArray = null;
			ListPlateMinThicknessResults minThicknessResultsPlatesArray = null;
			ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray = null;
			ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray = null;
			ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray = null;
			ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateExArray = null;
			ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateEPPExArray = null;
			ListBowImpactPlates bowImpactPlateResultsArray = null;
			ListPlateGrabResults grabResultsPlatesArray = null;
			ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray = null;
			ListWeldingPlateResults weldingPlateResultsArray = null;
			ListPlateYieldingResults highestTminPlates = null;
			PlateBucklingResults PlateBucklingResult = null;
			PlateBucklingSummary bucklingPlate = null;
			ListPlateBucklingSummary weakestBucklingPlates = null;
			ResultsCSACorrBhdPlates PlateCorrBhdYieldingResult = null;
			ResultsCSACorrBhdPlates PlateCorrBhdYieldingResultTemp = null;
			ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult = null;
			double thisTminPlateCorrBhd_f = 0;
			double thisTminPlateCorrBhd_w = 0;
			double thisTminPlateCorrBhd_build = 0;
			double highestTminPlateCorrBhd_f = 0;
			double highestTminPlateCorrBhd_w = 0;
			double highestTminPlateCorrBhd_build = 0;
			ListResultsCSACorrBhdPlates highestTminPlatesCorrBhd = null;
			ListResultsCSACorrBhdPlates corrugatedBHDResultsPlatesArray = null;
			ListResultsCSACorrBhdPlates corrugatedBHDResultsEPPArray = null;
			ListResultsCSACorrBhdPlatesSectMod corrugatedBHDResultsPlateSecModArray = null;
			ListResultsCSACorrBhdPlatesSectMod corrugatedBHDResultsEPPSecModArray = null;
			ListPlateSupportingMembraneTankResult plateSupportingMembraneTankResultArray = null;
			ListPlateOfIndependentGasTankResult plateOfIndependentGasTankResultArray = null;
			ListPlateBerthingImpactResult plateBerthingImpactResultArray = null;
			ListIceClassPlateData iceClassPlateRequirementArray = null;
			ListPolarClassPlateResult polarClassPlateResultList = null;
			ListPlateSeaImpactResult plateSeaImpactResultList = null;
			ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray = null;
			// Creating all lists once here lets them gather entries from every plate and EPP of
			// the panel before the write phase at the end.
			Variables461aea89_18f0_4990_b1d3_eb24a8e4855c(ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref slendernessResultsPlatesArray, ref slendernessResultsPlatesEPPArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref minThicknessResultsPlatesArray, ref minThicknessResultsPlatesEPPArray, ref corrosionAdditionPlateExArray, ref corrosionAdditionPlateEPPExArray, ref corrosionAdditionPcPlateExArray, ref corrosionAdditionPcPlateEPPExArray, ref bowImpactPlateResultsArray, ref grabResultsPlatesArray, ref effThicknessResultsPlatesArray, ref weldingPlateResultsArray, ref highestTminPlates, ref weakestBucklingPlates, ref highestTminPlatesCorrBhd, ref corrugatedBHDResultsPlatesArray, ref corrugatedBHDResultsEPPArray, ref corrugatedBHDResultsPlateSecModArray, ref corrugatedBHDResultsEPPSecModArray, Service);
			Initialize_Result_Arrays(ref plateSupportingMembraneTankResultArray, ref plateOfIndependentGasTankResultArray, ref plateBerthingImpactResultArray, ref iceClassPlateRequirementArray, ref polarClassPlateResultList, ref plateSeaImpactResultList, ref seaImpactResultsPlatesEPPArray, Service);
			var plateCount = pcPanel.PcPlates.Count;
			// Plates are processed in PcPlates order. The order matters for ties and for the
			// corrugated values that a later EPP overwrites.
			for (int plateIndex = 0; plateIndex < plateCount; plateIndex++)
			{
				IPcPlate prPlate = null;
				prPlate = pcPanel.PcPlates[plateIndex];
				// Per-plate locals are declared fresh in each pass, but the plate-wide trackers
				// shared with the EPP steps are set by the reset call below, not only by these
				// declarations.
				double highestTminPlate = 0;
				double t_c1OfCrusialEPP = 0;
				double t_c2OfCrusialEPP = 0;
				PlateYieldingResults highestPlateYieldingResult = null;
				PlateBucklingResults highestPlateBucklingResult = null;
				double highestPlatetpnet = 0;
				PlateGrabResults grabResults = null;
				PlateBerthingImpactResult plateBerthingImpactResult = null;
				PlateMinThicknessResults minThicknessResult = null;
				PlateSlendernessResults plateSlendernessResults = null;
				IceClassPlateData iceClassPlateResult = null;
				PolarClassPlateResult polarClassPlateResult = null;
				PlateYieldingResults highestPlateYieldingResultWithPlateCoordinates = null;
				CorrosionAdditionPlateEx xMaxCorrosionAdditionPlate = null;
				PlateSeaImpactResult plateSeaImpactResult = null;
				int ipsim = 0;
				List<PlateSeaImpactResult> listPlateSeaImpactResult = null;
				// The reset must come before the EPP loop. Otherwise the plate maxima would start
				// from the previous plate's winners.
				Re_set_highest_Plate(ref highestRelEta, ref highestPlateCorrBhdYieldingResult, ref highestTminPlateCorrBhd_f, ref highestTminPlateCorrBhd_w, ref highestTminPlateCorrBhd_build, ref highestTminPlate, ref t_c1OfCrusialEPP, ref t_c2OfCrusialEPP, ref highestPlateYieldingResult, ref highestPlateBucklingResult, ref highestPlatetpnet, Service);
				var eppCount = prPlate.RectPanels.Count;
				// Each EPP runs the same fixed sequence. Yielding comes before sea impact because
				// the sea-impact step tests the yielding maximum that the yielding step stores in
				// xMaxEPPYieldingResult.
				for (int eppIndex = 0; eppIndex < eppCount; eppIndex++)
				{
					IPcRectPanel prEPP = null;
					prEPP = prPlate.RectPanels[eppIndex];
					int xIndex = 0;
					PlateMinThicknessResults xEPPMinThicknessResult = null;
					PlateSlendernessResults xSlendernessResult = null;
					bool isHotCold = false;
					double projEppLength = 0;
					ResultsCSACorrBhdPlatesSectMod xCorrBhdResultEPPSectMod = null;
					int plateYieldingResultsCount = 0;
					int plateYieldingResultIndex = 0;
					double xMaxTminEPP = 0;
					PlateYieldingResults xMaxEPPYieldingResult = null;
					CorrosionAdditionPlateEx xMaxCorrosionAdditionPlateEpp = null;
					double xMaxTminBilgeEPP = 0;
					PlateYieldingResults xMaxEPPYieldingResultBilge = null;
					PlateYieldingResults plateYieldingResult = null;
					int bilgeYieldingResultsCount = 0;
					int bilgeYieldingResultIndex = 0;
					PlateYieldingResults bilgeYieldingResult = null;
					PlateSeaImpactResult xMaxSeaImpactResult = null;
					PlateSeaImpactResult xSeaImpactResult = null;
					double highestEPPRelEta = 0;
					double highestEPPtpnet = 0;
					PlateBucklingResults highestEPPBucklingResult = null;
					List<PlateSupportingMembraneTankResult> currentResults = null;
					int resultIndex = 0;
					PlateSupportingMembraneTankResult result = null;
					List<PlateOfIndependentGasTankResult> currentPlateOfIndependentGasTankResults = null;
					PlateOfIndependentGasTankResult plateOfIndependentGasTankResult = null;
					Get_EPP_minimum_thickness(ref pcPanel, ref rounded, ref minThicknessResultsPlatesEPPArray, ref prEPP, ref xIndex, ref xEPPMinThicknessResult, Service);
					Get_EPP_slenderness_results(ref pcPanel, ref rounded, ref slendernessResultsPlatesEPPArray, ref prEPP, ref xIndex, ref xSlendernessResult, Service);
					// iC, iTem and xIndex are scratch variables shared by several steps. Each step
					// sets them to zero or a count before use, so their values do not carry over
					// between steps.
					Get_EPP_corrugated_BHD_results(ref pcPanel, ref rounded, ref iC, ref iTem, ref PlateCorrBhdYieldingResult, ref PlateCorrBhdYieldingResultTemp, ref highestPlateCorrBhdYieldingResult, ref thisTminPlateCorrBhd_f, ref thisTminPlateCorrBhd_w, ref thisTminPlateCorrBhd_build, ref highestTminPlateCorrBhd_f, ref highestTminPlateCorrBhd_w, ref highestTminPlateCorrBhd_build, ref corrugatedBHDResultsEPPArray, ref corrugatedBHDResultsPlateSecModArray, ref corrugatedBHDResultsEPPSecModArray, ref prEPP, ref xIndex, ref isHotCold, ref projEppLength, ref xCorrBhdResultEPPSectMod, Service);
					Get_Yielding_Results_and_corrosion_addition(ref pcPanel, ref pcStructurePart, ref rounded, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref corrosionAdditionPlateEPPExArray, ref corrosionAdditionPcPlateEPPExArray, ref highestTminPlate, ref t_c1OfCrusialEPP, ref t_c2OfCrusialEPP, ref highestPlateYieldingResult, ref prEPP, ref plateYieldingResultsCount, ref plateYieldingResultIndex, ref xMaxTminEPP, ref xMaxEPPYieldingResult, ref xMaxCorrosionAdditionPlateEpp, ref xMaxTminBilgeEPP, ref xMaxEPPYieldingResultBilge, ref plateYieldingResult, ref bilgeYieldingResultsCount, ref bilgeYieldingResultIndex, ref bilgeYieldingResult, Service);
					Get_sea_impact_results(ref pcPanel, ref rounded, ref seaImpactResultsPlatesEPPArray, ref prEPP, ref xIndex, ref xMaxEPPYieldingResult, ref xMaxSeaImpactResult, ref xSeaImpactResult, Service);
					// highestRelEta is a ref parameter of this method, so its final value, the
					// last plate's highest eta ratio, also flows back to the caller.
					Get_Buckling_Results(ref pcPanel, ref rounded, ref thisRelEta, ref iC, ref iTem, ref highestRelEta, ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref PlateBucklingResult, ref bucklingPlate, ref prPlate, ref highestPlateBucklingResult, ref highestPlatetpnet, ref prEPP, ref highestEPPRelEta, ref highestEPPtpnet, ref highestEPPBucklingResult, Service);
					Get_Plate_Supporting_Membrane_Tank_Results(ref rounded, ref plateSupportingMembraneTankResultArray, ref prEPP, ref currentResults, ref resultIndex, ref result, Service);
					Get_Independent_Gas_Tank_Plate_Results(ref rounded, ref plateOfIndependentGasTankResultArray, ref prEPP, ref resultIndex, ref currentPlateOfIndependentGasTankResults, ref plateOfIndependentGasTankResult, Service);
					Get_bow_impact_results(ref bowImpactPlateResultsArray, ref prEPP, Service);
				}
				// Plate-level steps run only after every EPP of the plate, so the plate-wide
				// maxima are complete when they are read.
				Get_Grab_Results(ref pcPanel, ref rounded, ref iC, ref iTem, ref grabResultsPlatesArray, ref prPlate, ref grabResults, Service);
				Get_Berthing_Impact_Result(ref pcPanel, ref rounded, ref plateBerthingImpactResultArray, ref prPlate, ref plateBerthingImpactResult, Service);
				Get_Minimum_Thickness_Requirement(ref pcPanel, ref rounded, ref minThicknessResultsPlatesArray, ref prPlate, ref minThicknessResult, Service);
				Get_Slenderness_Results(ref pcPanel, ref rounded, ref iC, ref iTem, ref slendernessResultsPlatesArray, ref prPlate, ref plateSlendernessResults, Service);
				Get_Effective_Thickness_Results(ref effThicknessResultsPlatesArray, ref prPlate, Service);
				Get_ice_and_polar_class_results(ref iceClassPlateRequirementArray, ref polarClassPlateResultList, ref prPlate, ref iceClassPlateResult, ref polarClassPlateResult, Service);
				Get_welding_results(ref weldingPlateResultsArray, ref prPlate, Service);
				// Adds the plate's governing yielding, buckling and corrugated rows and its
				// corrosion record. It must stay after the EPP loop and before the next plate's
				// reset.
				Add_critical_cases_and_corrosion_addition_(ref pcPanel, ref pcStructurePart, ref rounded, ref corrosionAdditionPlateExArray, ref corrosionAdditionPcPlateExArray, ref highestTminPlates, ref bucklingPlate, ref weakestBucklingPlates, ref highestPlateCorrBhdYieldingResult, ref highestTminPlatesCorrBhd, ref prPlate, ref t_c1OfCrusialEPP, ref t_c2OfCrusialEPP, ref highestPlateYieldingResult, ref highestPlateBucklingResult, ref highestPlatetpnet, ref highestPlateYieldingResultWithPlateCoordinates, ref xMaxCorrosionAdditionPlate, Service);
				Get_plate_sea_impact_result(ref rounded, ref plateSeaImpactResultList, ref prPlate, ref plateSeaImpactResult, ref ipsim, ref listPlateSeaImpactResult, Service);
				Get_plate_buckling_intermediate_results(ref ExtendedOutput, ref plateBucklingIntermediateResultList, ref prPlate, Service);
			}

			// These shared write settings apply to most tables: replace mode keyed on
			// XPositionInmm, column index 5, and the same row settings. Tables that pass their own
			// column index override only that value.
			bool xReplaceRemoveRows1 = false;
			int xReplaceKeyColumnIndex1 = 5;
			int xRowIndexFirst1 = -1;
			int xRowCount1 = -1;
			// Writes the non-Pc corrosion tables when the ship has IsContainerWithS11A or the part
			// is not a transverse bulkhead. For a transverse bulkhead on such a ship, this block
			// and the Pc block below both run and target the same table names.
			if (theShip.ApplicableRules.IsContainerWithS11A || !pcStructurePart.IsTranverseBulkHead)
			{
				int i = 0;
				int xPlateNo = 0;
				int xEppNo = 0;
				Get_S11A_corrosion_additions(ref pcPanel, ref pcStructurePart, ref corrosionAdditionPlateExArray, ref corrosionAdditionPlateEPPExArray, ref i, ref xEppNo, ref xPlateNo, Service);
				// Each write gets its own context holding the file path, the group path, the list
				// and the key value under string keys. The activity's string properties repeat
				// those key names, so they must be kept in step.
				var corrosionPlateContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)corrosionPlateContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)corrosionPlateContext)["corrosionGroupPath"] = corrosionGroupPath;
				((BasicTaskExecutionContext)corrosionPlateContext)["corrosionAdditionPlateExArray"] = corrosionAdditionPlateExArray;
				((BasicTaskExecutionContext)corrosionPlateContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "corrosionGroupPath",
					HDF5Table = "PlateCorrosions",
					ItemArrayName = "corrosionAdditionPlateExArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlateEx",
					ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, corrosionPlateContext);
				// The EPP-level corrosion records get their own context and table, written right
				// after the plate-level ones.
				var corrosionEppContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)corrosionEppContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)corrosionEppContext)["corrosionGroupPath"] = corrosionGroupPath;
				((BasicTaskExecutionContext)corrosionEppContext)["corrosionAdditionPlateEPPExArray"] = corrosionAdditionPlateEPPExArray;
				((BasicTaskExecutionContext)corrosionEppContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "corrosionGroupPath",
					HDF5Table = "PlateEPPCorrosions",
					ItemArrayName = "corrosionAdditionPlateEPPExArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.EPPCorrosionAdditionPlateEx",
					ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, corrosionEppContext);
			}
			// Pc corrosion tables for transverse bulkheads. These lists are filled from
			// CorrosionAdditionResults in the yielding and critical-case steps.
			if (pcStructurePart.IsTranverseBulkHead)
			{
				var corrosionPcPlateContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)corrosionPcPlateContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)corrosionPcPlateContext)["corrosionGroupPath"] = corrosionGroupPath;
				((BasicTaskExecutionContext)corrosionPcPlateContext)["corrosionAdditionPcPlateExArray"] = corrosionAdditionPcPlateExArray;
				((BasicTaskExecutionContext)corrosionPcPlateContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "corrosionGroupPath",
					HDF5Table = "PlateCorrosions",
					ItemArrayName = "corrosionAdditionPcPlateExArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPcPlateEx",
					ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, corrosionPcPlateContext);
				var corrosionPcEppContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)corrosionPcEppContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)corrosionPcEppContext)["corrosionGroupPath"] = corrosionGroupPath;
				((BasicTaskExecutionContext)corrosionPcEppContext)["corrosionAdditionPcPlateEPPExArray"] = corrosionAdditionPcPlateEPPExArray;
				((BasicTaskExecutionContext)corrosionPcEppContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "corrosionGroupPath",
					HDF5Table = "PlateEPPCorrosions",
					ItemArrayName = "corrosionAdditionPcPlateEPPExArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPcPlateEx",
					ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, corrosionPcEppContext);
			}
			// ExtendedOutput gates the full per-result yielding, buckling and bow-impact tables.
			// The governing-case tables below are always written.
			if (ExtendedOutput)
			{
				var yieldingPlatesContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)yieldingPlatesContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)yieldingPlatesContext)["yieldingGroupPath"] = yieldingGroupPath;
				((BasicTaskExecutionContext)yieldingPlatesContext)["yieldingResultsPlatesArray"] = yieldingResultsPlatesArray;
				((BasicTaskExecutionContext)yieldingPlatesContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "yieldingGroupPath",
					HDF5Table = "Plates",
					ItemArrayName = "yieldingResultsPlatesArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults",
					ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, yieldingPlatesContext);
				// The buckling table overrides the shared key column index with 3.
				var bucklingPlatesContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)bucklingPlatesContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)bucklingPlatesContext)["bucklingGroupPath"] = bucklingGroupPath;
				((BasicTaskExecutionContext)bucklingPlatesContext)["bucklingResultsPlatesArray"] = bucklingResultsPlatesArray;
				((BasicTaskExecutionContext)bucklingPlatesContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "bucklingGroupPath",
					HDF5Table = "Plates",
					ItemArrayName = "bucklingResultsPlatesArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingResults",
					ReplaceKeyColumnIndex = 3,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, bucklingPlatesContext);
				// Bow impact rows are written into the yielding group with a key column index of
				// 10.
				var bowImpactContext = new DualRuleTaskExecutionContext();
				((BasicTaskExecutionContext)bowImpactContext)["HDF5Path"] = HDF5Path;
				((BasicTaskExecutionContext)bowImpactContext)["yieldingGroupPath"] = yieldingGroupPath;
				((BasicTaskExecutionContext)bowImpactContext)["bowImpactPlateResultsArray"] = bowImpactPlateResultsArray;
				((BasicTaskExecutionContext)bowImpactContext)["XPositionInmm"] = XPositionInmm;
				((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "yieldingGroupPath",
					HDF5Table = "Plates_BowImpact",
					ItemArrayName = "bowImpactPlateResultsArray",
					ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactPlates",
					ReplaceKeyColumnIndex = 10,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = xReplaceRemoveRows1,
					RowCount = xRowCount1,
					RowIndexFirst = xRowIndexFirst1,
					Mode = HDF5Mode.Replace
				}).Execute((ITask)null, bowImpactContext);
			}
			// From here on every table is written whatever the flags, including when its list is
			// empty.
			var minThicknessContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)minThicknessContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)minThicknessContext)["minThicknessGroupPath"] = minThicknessGroupPath;
			((BasicTaskExecutionContext)minThicknessContext)["minThicknessResultsPlatesArray"] = minThicknessResultsPlatesArray;
			((BasicTaskExecutionContext)minThicknessContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "minThicknessGroupPath",
				HDF5Table = "Plates",
				ItemArrayName = "minThicknessResultsPlatesArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, minThicknessContext);
			// Plate-level slenderness results, already rounded, stamped and flagged by
			// Get_Slenderness_Results.
			var slendernessContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)slendernessContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)slendernessContext)["slendernessGroupPath"] = slendernessGroupPath;
			((BasicTaskExecutionContext)slendernessContext)["slendernessResultsPlatesArray"] = slendernessResultsPlatesArray;
			((BasicTaskExecutionContext)slendernessContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "slendernessGroupPath",
				HDF5Table = "Plates",
				ItemArrayName = "slendernessResultsPlatesArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, slendernessContext);
			// One row per plate with a governing corrugated-bulkhead result, from
			// Add_critical_cases_and_corrosion_addition_.
			var corrBhdPlatesContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)corrBhdPlatesContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)corrBhdPlatesContext)["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
			((BasicTaskExecutionContext)corrBhdPlatesContext)["highestTminPlatesCorrBhd"] = highestTminPlatesCorrBhd;
			((BasicTaskExecutionContext)corrBhdPlatesContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingCorrBhdGroupPath",
				HDF5Table = "Highest_tmin_req_plates_corr_bhd",
				ItemArrayName = "highestTminPlatesCorrBhd",
				ItemType = "RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, corrBhdPlatesContext);
			// Holds every section-modulus entry collected one by one in
			// Get_EPP_corrugated_BHD_results, across all plates and EPPs.
			var corrBhdSectModContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)corrBhdSectModContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)corrBhdSectModContext)["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
			((BasicTaskExecutionContext)corrBhdSectModContext)["corrugatedBHDResultsPlateSecModArray"] = corrugatedBHDResultsPlateSecModArray;
			((BasicTaskExecutionContext)corrBhdSectModContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingCorrBhdGroupPath",
				HDF5Table = "Highest_tmin_req_corr_bhd_plates_sect_mod",
				ItemArrayName = "corrugatedBHDResultsPlateSecModArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, corrBhdSectModContext);
			// Effective thickness rows are written unchanged, with a key column index of 4.
			var effThicknessContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)effThicknessContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)effThicknessContext)["effThicknessGroupPath"] = effThicknessGroupPath;
			((BasicTaskExecutionContext)effThicknessContext)["effThicknessResultsPlatesArray"] = effThicknessResultsPlatesArray;
			((BasicTaskExecutionContext)effThicknessContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "effThicknessGroupPath",
				HDF5Table = "Plates",
				ItemArrayName = "effThicknessResultsPlatesArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults",
				ReplaceKeyColumnIndex = 4,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, effThicknessContext);
			// At most one ice class row per plate, the largest t_req entry.
			var iceClassContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)iceClassContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)iceClassContext)["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
			((BasicTaskExecutionContext)iceClassContext)["iceClassPlateRequirementArray"] = iceClassPlateRequirementArray;
			((BasicTaskExecutionContext)iceClassContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "iceClassBeltGroupPath",
				HDF5Table = "Plates",
				ItemArrayName = "iceClassPlateRequirementArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassPlateData",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, iceClassContext);
			// Polar class rows share the ice class group path but go to their own table.
			var polarClassContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)polarClassContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)polarClassContext)["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
			((BasicTaskExecutionContext)polarClassContext)["polarClassPlateResultList"] = polarClassPlateResultList;
			((BasicTaskExecutionContext)polarClassContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "iceClassBeltGroupPath",
				HDF5Table = "PolarClassPlateResults",
				ItemArrayName = "polarClassPlateResultList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassPlateResult",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, polarClassContext);
			// Welding rows use a key column index of 16.
			var weldingContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)weldingContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)weldingContext)["weldingGroupPath"] = weldingGroupPath;
			((BasicTaskExecutionContext)weldingContext)["weldingPlateResultsArray"] = weldingPlateResultsArray;
			((BasicTaskExecutionContext)weldingContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "weldingGroupPath",
				HDF5Table = "Plates",
				ItemArrayName = "weldingPlateResultsArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingPlateResults",
				ReplaceKeyColumnIndex = 16,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, weldingContext);
			// Grab results are written into the yielding group with a key column index of 4.
			var grabContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)grabContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)grabContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)grabContext)["grabResultsPlatesArray"] = grabResultsPlatesArray;
			((BasicTaskExecutionContext)grabContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "PlatesGrab",
				ItemArrayName = "grabResultsPlatesArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateGrabResults",
				ReplaceKeyColumnIndex = 4,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, grabContext);
			// Only berthing results whose rounded requirement was positive reach this table.
			var berthingContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)berthingContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)berthingContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)berthingContext)["plateBerthingImpactResultArray"] = plateBerthingImpactResultArray;
			((BasicTaskExecutionContext)berthingContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "PlateBerthingImpact",
				ItemArrayName = "plateBerthingImpactResultArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBerthingImpactResult",
				ReplaceKeyColumnIndex = 4,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, berthingContext);
			// One row per plate: the governing yielding result copied with the plate's bounding
			// coordinates.
			var highestTminContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)highestTminContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)highestTminContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)highestTminContext)["highestTminPlates"] = highestTminPlates;
			((BasicTaskExecutionContext)highestTminContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "Highest_tmin_req_plates",
				ItemArrayName = "highestTminPlates",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, highestTminContext);
			// Every membrane-tank result of every EPP, each with its rounded requirement and flag,
			// with a key column index of 3.
			var membraneTankContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)membraneTankContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)membraneTankContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)membraneTankContext)["plateSupportingMembraneTankResultArray"] = plateSupportingMembraneTankResultArray;
			((BasicTaskExecutionContext)membraneTankContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "PlateSupportingMembraneTank",
				ItemArrayName = "plateSupportingMembraneTankResultArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult",
				ReplaceKeyColumnIndex = 3,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, membraneTankContext);
			// Every independent gas tank plate result, written with a key column index of 3.
			var gasTankContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)gasTankContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)gasTankContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)gasTankContext)["plateOfIndependentGasTankResultArray"] = plateOfIndependentGasTankResultArray;
			((BasicTaskExecutionContext)gasTankContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "PlateOfIndependentGasTank",
				ItemArrayName = "plateOfIndependentGasTankResultArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult",
				ReplaceKeyColumnIndex = 3,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, gasTankContext);
			// One governing yielding row per EPP, possibly taken from the bilge list on
			// non-transverse parts.
			var yieldingEppContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)yieldingEppContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)yieldingEppContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)yieldingEppContext)["yieldingResultsEPPArray"] = yieldingResultsEPPArray;
			((BasicTaskExecutionContext)yieldingEppContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "Highest_tmin_req_EPPs",
				ItemArrayName = "yieldingResultsEPPArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateYieldingResults",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, yieldingEppContext);
			// One buckling summary per plate, built from the plate-wide highest eta ratio with
			// plate reporting coordinates.
			var weakestBucklingContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)weakestBucklingContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)weakestBucklingContext)["bucklingGroupPath"] = bucklingGroupPath;
			((BasicTaskExecutionContext)weakestBucklingContext)["weakestBucklingPlates"] = weakestBucklingPlates;
			((BasicTaskExecutionContext)weakestBucklingContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "bucklingGroupPath",
				HDF5Table = "PlateBucklingAggregated",
				ItemArrayName = "weakestBucklingPlates",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, weakestBucklingContext);
			// One buckling summary per EPP that had a Valid result, using the 0.5 margin for
			// t_buc_gr.
			var bucklingEppContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)bucklingEppContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)bucklingEppContext)["bucklingGroupPath"] = bucklingGroupPath;
			((BasicTaskExecutionContext)bucklingEppContext)["bucklingResultsEPPArray"] = bucklingResultsEPPArray;
			((BasicTaskExecutionContext)bucklingEppContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "bucklingGroupPath",
				HDF5Table = "EPPsBucklingAggregated",
				ItemArrayName = "bucklingResultsEPPArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, bucklingEppContext);
			// EPP-level minimum-thickness results, all rounded and flagged.
			var minThicknessEppContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)minThicknessEppContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)minThicknessEppContext)["minThicknessGroupPath"] = minThicknessGroupPath;
			((BasicTaskExecutionContext)minThicknessEppContext)["minThicknessResultsPlatesEPPArray"] = minThicknessResultsPlatesEPPArray;
			((BasicTaskExecutionContext)minThicknessEppContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "minThicknessGroupPath",
				HDF5Table = "PlatesEPP",
				ItemArrayName = "minThicknessResultsPlatesEPPArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, minThicknessEppContext);
			// EPP-level slenderness results, all rounded and flagged.
			var slendernessEppContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)slendernessEppContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)slendernessEppContext)["slendernessGroupPath"] = slendernessGroupPath;
			((BasicTaskExecutionContext)slendernessEppContext)["slendernessResultsPlatesEPPArray"] = slendernessResultsPlatesEPPArray;
			((BasicTaskExecutionContext)slendernessEppContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "slendernessGroupPath",
				HDF5Table = "PlatesEPP",
				ItemArrayName = "slendernessResultsPlatesEPPArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, slendernessEppContext);
			// All corrugated results of every EPP, rounded only where the EPP's first entry
			// selected hot-cold mode.
			var corrBhdEppContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)corrBhdEppContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)corrBhdEppContext)["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
			((BasicTaskExecutionContext)corrBhdEppContext)["corrugatedBHDResultsEPPArray"] = corrugatedBHDResultsEPPArray;
			((BasicTaskExecutionContext)corrBhdEppContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingCorrBhdGroupPath",
				HDF5Table = "CorrugatedBHDEPP",
				ItemArrayName = "corrugatedBHDResultsEPPArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, corrBhdEppContext);
			// The same section-modulus entries as the plate-level table, appended per EPP as whole
			// lists.
			var corrBhdEppSectModContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)corrBhdEppSectModContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)corrBhdEppSectModContext)["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
			((BasicTaskExecutionContext)corrBhdEppSectModContext)["corrugatedBHDResultsEPPSecModArray"] = corrugatedBHDResultsEPPSecModArray;
			((BasicTaskExecutionContext)corrBhdEppSectModContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingCorrBhdGroupPath",
				HDF5Table = "CorrugatedBHDEPPSectMod",
				ItemArrayName = "corrugatedBHDResultsEPPSecModArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod",
				ReplaceKeyColumnIndex = xReplaceKeyColumnIndex1,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, corrBhdEppSectModContext);
			// One governing sea-impact row per plate, chosen with the EPPId tie-break, with a key
			// column index of 6.
			var seaImpactContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)seaImpactContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)seaImpactContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)seaImpactContext)["plateSeaImpactResultList"] = plateSeaImpactResultList;
			((BasicTaskExecutionContext)seaImpactContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "PlatesSeaImpact",
				ItemArrayName = "plateSeaImpactResultList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult",
				ReplaceKeyColumnIndex = 6,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, seaImpactContext);
			// One sea-impact row per EPP that also had a governing yielding result.
			var seaImpactEppContext = new DualRuleTaskExecutionContext();
			((BasicTaskExecutionContext)seaImpactEppContext)["HDF5Path"] = HDF5Path;
			((BasicTaskExecutionContext)seaImpactEppContext)["yieldingGroupPath"] = yieldingGroupPath;
			((BasicTaskExecutionContext)seaImpactEppContext)["seaImpactResultsPlatesEPPArray"] = seaImpactResultsPlatesEPPArray;
			((BasicTaskExecutionContext)seaImpactEppContext)["XPositionInmm"] = XPositionInmm;
			((AtomicTaskActivity)new WriteRuleObjectsToHDF5()
			{
				HDF5Group = "yieldingGroupPath",
				HDF5Table = "PlatesEppSeaImpact",
				ItemArrayName = "seaImpactResultsPlatesEPPArray",
				ItemType = "RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult",
				ReplaceKeyColumnIndex = 6,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = xReplaceRemoveRows1,
				RowCount = xRowCount1,
				RowIndexFirst = xRowIndexFirst1,
				Mode = HDF5Mode.Replace
			}).Execute((ITask)null, seaImpactEppContext);
			// The method always returns true. No step reports failure through its return value, so
			// failures can surface only as exceptions.
			return true;
		}
	}
}
