//------------------------------------------------------------------------------
// CTaskText code for CRUNAVPrescriptive_WriteResultsToHDF5
//------------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
	/// <summary>
	/// Collects the prescriptive results of one cross section and writes them, panel by panel, to
	/// HDF5 tables. RunLinkCompiled drives the other static methods in a fixed order and passes one
	/// set of locals to them by ref, so a list built by one step is read, written or cleared by
	/// later ones. Each step returns true whatever happens; a failure inside a step or a writer
	/// surfaces only as an exception.
	/// </summary>
	public class CRUNAVPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Each access reads AllRuleBases.Instance. The steps below use it for the
		/// RoundThicknessToHalfMM, CeilThicknessToHalfMM and RoundToHalfUnit helpers, which return
		/// their value through an out argument into the shared rounded variable.
		/// </summary>
		public static AllRuleBases Rules {get {return AllRuleBases.Instance;}}

		/// <summary>
		/// Forwards the cross section, its x position in mm, the HDF5 file path and the ship model
		/// to CRUNAVPrescriptive_WriteShearFlowResults2HDF5.RunLinkCompiled, passing every argument
		/// by ref. The return value is always true, so a failure in the callee can only stop the
		/// workflow by throwing.
		/// </summary>
		public static bool Call_CRUNAVPrescriptive_WriteShearFlowResults2HDF5_190001(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref Ship shipHM, IRuleService Service = null)
		{

			CRUNAVPrescriptive_WriteShearFlowResults2HDF5.RunLinkCompiled( ref crossSection, ref XPositionInmm, ref HDF5Path, ref shipHM, Service );

			return (bool) true;
		}

		/// <summary>
		/// Takes no data and does no work. RunLinkCompiled calls it between the shear flow write
		/// and the creation of the result lists, and it always returns true.
		/// </summary>
		public static bool Variables12f27ad9_b644_4ded_8b61_9de173516f19(IRuleService Service = null)
		{
			//No embedded arguments available to initialize
			return true;
		}

		/// <summary>
		/// Replaces every ref argument with a fresh, empty list; the incoming values are discarded,
		/// not cleared. RunLinkCompiled declares all these lists with a default (null) value, and
		/// later steps call Clear, Add and AddObjectList on them. This step therefore has to run
		/// before the panel loop, or the first of those calls would throw NullReferenceException.
		/// It runs once per cross section, not once per panel.
		/// </summary>
		public static bool Initializeeb5b4c07_8f45_49a3_8a76_2db276914ecc(ref ListPlateBucklingResultsRUSHIP bucklingResultsPlatesArray, ref ListPlateBucklingSummaryRUSHIP bucklingResultsEPPArray, ref ListStiffenerBucklingResultsRUSHIP bucklingResultsStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerIntermediateBucklingResultsRUSHIP bucklingIntermediateResultsStiffenersArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListBowImpactStiffeners bowImpactStiffenerResultsArray, ref ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray, ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray, ref ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray, ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray, ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray, ref ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummaryRUSHIP weakestBucklingPlates, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerBucklingSummaryRUSHIP weakestBucklingStiffeners, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.

			//No nested object initializers found.



			Console.WriteLine("");
			// A blank line and this header go to the console before any panel is processed; each
			// panel name is echoed later by Initialize_paths.
			Console.WriteLine("Writing results to HDF5");
			highestTminPlates = new ListPlateYieldingResults();
			weakestBucklingPlates = new ListPlateBucklingSummaryRUSHIP();
			highestZreqStiffeners = new ListStiffenerYieldingResults();
			highestAreqStiffeners = new ListStiffenerYieldingResults();
			highestTwReqStiffeners = new ListStiffenerYieldingResults();
			weakestBucklingStiffeners = new ListStiffenerBucklingSummaryRUSHIP();
			bucklingIntermediateResultsStiffenersArray = new ListStiffenerIntermediateBucklingResultsRUSHIP();
			bucklingResultsPlatesArray = new ListPlateBucklingResultsRUSHIP();
			bucklingResultsEPPArray = new ListPlateBucklingSummaryRUSHIP();
			bucklingResultsStiffenersArray = new ListStiffenerBucklingResultsRUSHIP();
			bucklingResultsTrvStiffenersArray = new ListStiffenerBucklingResults();
			slendernessResultsPlatesEPPArray = new ListPlateSlendernessResults();
			slendernessResultsPlatesArray = new ListPlateSlendernessResults();
			slendernessResultsStiffenersArray = new ListStiffenerSlendernessResults();
			slendernessResultsTrvStiffenersArray = new ListStiffenerSlendernessResults();
			yieldingResultsPlatesArray = new ListPlateYieldingResults();
			yieldingResultsEPPArray = new ListPlateYieldingResults();
			yieldingResultsStiffenersArray = new ListStiffenerYieldingResults();
			yieldingResultsTrvStiffenersArray = new ListStiffenerYieldingResults();
			minThicknessResultsPlatesArray = new ListPlateMinThicknessResults();
			minThicknessResultsStiffenersArray = new ListStiffenerMinThicknessResults();
			bowImpactPlateResultsArray = new ListBowImpactPlates();
			bowImpactStiffenerResultsArray = new ListBowImpactStiffeners();
			bowImpactTrvStiffenerResultsArray = new ListBowImpactStiffeners();
			pitchSlammingPlateResultsArray = new ListPitchSlammingPlates();
			pitchSlammingStiffenerResultsArray = new ListPitchSlammingStiffeners();
			pitchSlammingTrvStiffenerResultsArray = new ListPitchSlammingStiffeners();
			wetDeckSlammingPlateResultsArray = new ListWetDeckSlammingPlates();
			wetDeckSlammingStiffenerResultsArray = new ListWetDeckSlammingStiffeners();
			wetDeckSlammingTrvStiffenerResultsArray = new ListWetDeckSlammingStiffeners();
			bottomSlammingPlateResultsArray = new ListBottomSlammingPlates();
			bottomSlammingStiffenerResultsArray = new ListBottomSlammingStiffeners();
			bottomSlammingTrvStiffenerResultsArray = new ListBottomSlammingStiffeners();

			return (bool) true;
		}

		/// <summary>
		/// Empties the plate-level lists at the start of each panel, so the plate tables written
		/// for a panel hold only that panel's rows. The stiffener and transverse-stiffener lists
		/// are reset by their own steps later in the same panel. Every list cleared here must
		/// already exist, which the creation step guarantees.
		/// </summary>
		public static bool Initialize_Result_Arrays(ref ListPlateBucklingResultsRUSHIP bucklingResultsPlatesArray, ref ListPlateBucklingSummaryRUSHIP bucklingResultsEPPArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummaryRUSHIP weakestBucklingPlates, ref ListPlateSeaImpactResult plateSeaImpactResultList, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.

			//No nested object initializers found.



			bucklingResultsPlatesArray.Clear();
			bucklingResultsEPPArray.Clear();
			yieldingResultsPlatesArray.Clear();
			yieldingResultsEPPArray.Clear();
			minThicknessResultsPlatesArray.Clear();
			slendernessResultsPlatesArray.Clear();
			slendernessResultsPlatesEPPArray.Clear();
			bowImpactPlateResultsArray.Clear();
			bottomSlammingPlateResultsArray.Clear();
			wetDeckSlammingPlateResultsArray.Clear();
			pitchSlammingPlateResultsArray.Clear();
			highestTminPlates.Clear();
			weakestBucklingPlates.Clear();
			// Created rather than cleared. RunLinkCompiled declares this list inside the panel
			// loop with a default (null) value, so calling Clear on it would throw. Each panel
			// therefore writes its own new instance.
			plateSeaImpactResultList = new ListPlateSeaImpactResult();

			return (bool) true;
		}

		/// <summary>
		/// Builds five HDF5 group paths of the form '&lt;category&gt;/&lt;cross section
		/// name&gt;/&lt;panel ScriptId&gt;'. For a cross section named CS1 and a panel ScriptId
		/// P12, bucklingGroupPath becomes 'Buckling/CS1/P12'. The strings are later placed in each
		/// writer's context under the same variable names, so every table of a panel lands under
		/// that panel's groups. This must run before the first write of the panel, because the
		/// paths start as empty strings.
		/// </summary>
		public static bool Initialize_paths(ref MCrossSection crossSection, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string yieldingEPPGroupPath, ref string minThicknessGroupPath, ref MPanel panel, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			Console.WriteLine(panel.Name);
			bucklingGroupPath = "Buckling/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
			yieldingGroupPath = "Yielding/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
			slendernessGroupPath = "SlendernessRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
			// The EPP yielding summary group uses the category 'SummaryNEO', not 'Yielding',
			// although its variable name says yielding.
			yieldingEPPGroupPath = "SummaryNEO/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
			minThicknessGroupPath = "MinThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;

			return (bool) true;
		}

		/// <summary>
		/// Fetches the panel's prescriptive analysis object. The direct cast throws
		/// InvalidCastException if the object has another type. A null result passes the cast and
		/// fails later, when the plate loop reads prPanel.AllPrPlates.
		/// </summary>
		public static bool Get_prPanel(ref PrPanel prPanel, ref MPanel panel, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			prPanel = (PrPanel) panel.GetAnalysisObject(MEnumAnalysisObjectType.Prescriptive);

			return (bool) true;
		}

		/// <summary>
		/// Resets the per-plate search state before the EPP loop. highestTminPlate and
		/// highestRelEta start at -1000, so the first real t_min_gr or eta ratio above that
		/// replaces them. The two best-result references start as null, so Add_critical_cases
		/// writes nothing for a plate that has no qualifying result. highestRelI and
		/// highestRelSigma are set to +1000 instead.
		/// </summary>
		public static bool Re_set_highest_Plate(ref double highestRelEta, ref double highestRelI, ref double highestRelSigma, ref double highestTminPlate, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResultsRUSHIP highestPlateBucklingResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			highestTminPlate = (double)-1000;
			highestRelEta = (double)-1000;
			highestRelI = (double)1000;
			highestRelSigma = (double)1000;
			highestPlateYieldingResult = null;
			highestPlateBucklingResult = null;

			return (bool) true;
		}

		/// <summary>
		/// Processes one EPP's yielding results in two passes over the same list. The first pass
		/// stamps each result with panel and plate identity, sets its isOK flag and picks the EPP's
		/// governing result, which goes into yieldingResultsEPPArray. The second pass compares the
		/// same results with highestTminPlate and highestPlateYieldingResult, which the caller
		/// carries across all EPPs of the plate, so after the last EPP they hold the plate's
		/// governing result. Every result is first appended to yieldingResultsPlatesArray.
		/// </summary>
		public static bool Get_Yielding_Results(ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref double rounded, ref MPanel panel, ref PrPlate prPlate, ref double highestTminPlate, ref PlateYieldingResults highestPlateYieldingResult, ref PrEPP prEPP, ref int plateYieldingResultsCount, ref int plateYieldingResultIndex, ref double xMaxTminPlate, ref double xMaxSigmahg, ref PlateYieldingResults xMaxEPPYieldingResult, ref PlateYieldingResults plateYieldingResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			yieldingResultsPlatesArray.AddObjectList(prEPP.YieldingResults);
			// The count is read once; both loops below use this fixed bound.
			plateYieldingResultsCount = prEPP.YieldingResults.Count;
			// Starting at -9999 lets the first result of the EPP win the comparison below.
			// xMaxEPPYieldingResult is therefore set whenever the EPP has at least one result with
			// t_min_gr above -9999.
			xMaxTminPlate = (double)-9999;
			xMaxSigmahg = (double)0;
			new PlateYieldingResults();
			xMaxEPPYieldingResult = null;
			plateYieldingResultIndex = 0;

			while (plateYieldingResultIndex < plateYieldingResultsCount)
			{

				plateYieldingResult = (PlateYieldingResults) prEPP.YieldingResults[plateYieldingResultIndex];
				plateYieldingResult.PanelScriptID = panel.ScriptId;
				plateYieldingResult.Panel = panel.Name;
				plateYieldingResult.PlateScriptID = prPlate.ScriptId;
				plateYieldingResult.Name = prPlate.Name;
				// A larger t_min_gr always wins. Within 0.001 of the current maximum, the result
				// with the larger absolute sigma_hg wins instead. For example, with 8.2 at
				// sigma_hg 120 followed by 8.2 at sigma_hg -150, the second result replaces the
				// first because 150 > 120. A result 0.0005 above the maximum takes the first
				// branch and does not go through the tie rule.
				if (xMaxTminPlate < plateYieldingResult.t_min_gr)
				{
					xMaxTminPlate = plateYieldingResult.t_min_gr;
					xMaxEPPYieldingResult = plateYieldingResult;
				}
				else if (Math.Abs(xMaxTminPlate - plateYieldingResult.t_min_gr) < 0.001 && xMaxEPPYieldingResult != null && Math.Abs(plateYieldingResult.sigma_hg) > Math.Abs(xMaxEPPYieldingResult.sigma_hg))
				{
					xMaxEPPYieldingResult = plateYieldingResult;
				}
				// rounded is used only for this check and is not written back, so the per-result
				// table keeps the unrounded t_min_gr. isOK becomes 'No!' only when the actual
				// thickness t_act_gr is strictly below the rounded requirement; equality gives
				// 'Yes'.
				Rules.RoundThicknessToHalfMM(plateYieldingResult.t_min_gr, out rounded);
				plateYieldingResult.isOK = "Yes";
				if (plateYieldingResult.t_act_gr < rounded)
				{
					plateYieldingResult.isOK = "No!";
				}

				plateYieldingResultIndex = plateYieldingResultIndex + 1;
			}

			// Null only when the EPP had no results, or none above -9999. In that case no EPP row
			// is added for it.
			if (xMaxEPPYieldingResult != null)
			{

				yieldingResultsEPPArray.Add(xMaxEPPYieldingResult);
			}

			// The second pass reuses the index; plateYieldingResultsCount still holds the count of
			// the same EPP.
			plateYieldingResultIndex = 0;

			while (plateYieldingResultIndex < plateYieldingResultsCount)
			{

				plateYieldingResult = (PlateYieldingResults) prEPP.YieldingResults[plateYieldingResultIndex];
				bool flag = false;
				// Uses the same tie rule as the first pass, but against the plate-wide best.
				// highestPlateYieldingResult is null until one result has been chosen for the
				// plate, so the tie branch cannot fire before that. The -1000 start lets the first
				// branch make that first choice.
				if (highestTminPlate < plateYieldingResult.t_min_gr)
				{
					flag = true;
				}
				else if (Math.Abs(highestTminPlate - plateYieldingResult.t_min_gr) < 0.001 && highestPlateYieldingResult != null && Math.Abs(plateYieldingResult.sigma_hg) > Math.Abs(highestPlateYieldingResult.sigma_hg))
				{
					flag = true;
				}
				if (flag)
				{
					// highestTminPlate keeps the unrounded value, so later comparisons use raw
					// requirements, while the chosen result's t_min_gr is replaced below by the
					// rounded one. That write changes the result object itself, which is also an
					// element of prEPP.YieldingResults.
					highestTminPlate = plateYieldingResult.t_min_gr;
					plateYieldingResult.PanelScriptID = panel.ScriptId;
					plateYieldingResult.Panel = panel.Name;
					Rules.RoundThicknessToHalfMM(plateYieldingResult.t_min_gr, out rounded);
					highestPlateYieldingResult = plateYieldingResult;
					highestPlateYieldingResult.t_min_gr = rounded;
					highestPlateYieldingResult.isOK = "Yes";
					// isOK is recomputed on the chosen result. It uses the same rounded value the
					// first pass used, so it agrees with the flag set there.
					if (plateYieldingResult.t_act_gr < rounded)
					{
						highestPlateYieldingResult.isOK = "No!";
					}
				}

				plateYieldingResultIndex = plateYieldingResultIndex + 1;
			}

			return (bool) true;
		}

		/// <summary>
		/// Scans one EPP's buckling results and keeps only PlateBucklingResultsRUSHIP entries.
		/// Results not marked Invalid go into bucklingResultsPlatesArray, and only those marked
		/// Valid are ranked by eta_act / eta_all. Two maxima are tracked. highestRelEta spans all
		/// EPPs of the plate and feeds Add_critical_cases. highestEPPRelEta covers this EPP alone,
		/// and its winner becomes one summary row in bucklingResultsEPPArray.
		/// </summary>
		public static bool Get_Buckling_Results(ref string XPos, ref PrPanel prPanel, ref ListPlateBucklingResultsRUSHIP bucklingResultsPlatesArray, ref ListPlateBucklingSummaryRUSHIP bucklingResultsEPPArray, ref double rounded, ref PlateBucklingResultsRUSHIP PlateBucklingResult, ref PlateBucklingSummaryRUSHIP bucklingPlate, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref PrPlate prPlate, ref PlateBucklingResultsRUSHIP highestPlateBucklingResult, ref PrEPP prEPP, ref double highestEPPRelEta, ref PlateBucklingResultsRUSHIP highestEPPBucklingResult, ref bool isRUSHIPResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			highestEPPBucklingResult = null;
			highestEPPRelEta = (double)-9999;
			iTem = prEPP.BucklingResults.Count;
			iC = 0;

			while (iC < iTem)
			{

				// Entries of any other type are skipped entirely and reach no list.
				isRUSHIPResult = prEPP.BucklingResults[iC] is PlateBucklingResultsRUSHIP;

				if (isRUSHIPResult)
				{

					PlateBucklingResult = (PlateBucklingResultsRUSHIP) prEPP.BucklingResults[iC];

					// Only Invalid results are kept out of the full table. Results in any other
					// state are listed, but only Valid ones are ranked below.
					if (PlateBucklingResult != null && PlateBucklingResult.isValid != EnumPlateBucklingResultValid.Invalid)
					{

						bucklingResultsPlatesArray.Add(PlateBucklingResult);
					}

					if (PlateBucklingResult != null && PlateBucklingResult.isValid == EnumPlateBucklingResultValid.Valid)
					{

						// This is the utilisation ratio: eta_act 0.9 with eta_all 1.0 gives 0.9. A
						// zero eta_all yields infinity or NaN under double division rather than an
						// exception, and NaN never compares greater in the tests below.
						thisRelEta = PlateBucklingResult.eta_act / PlateBucklingResult.eta_all;

						// A new plate-wide maximum takes this branch. The ceiling-rounded t_p_req
						// and t_p_req_gr are written into the result object itself. If the result
						// also beats highestEPPRelEta, the same object, already rounded, is
						// recorded as this EPP's maximum.
						if (highestRelEta < thisRelEta)
						{

							highestRelEta = thisRelEta;
							highestPlateBucklingResult = PlateBucklingResult;
							Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
							highestPlateBucklingResult.t_p_req = rounded;
							Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req_gr, out rounded);
							highestPlateBucklingResult.t_p_req_gr = rounded;

							if (highestEPPRelEta < thisRelEta)
							{

								highestEPPRelEta = thisRelEta;
								highestEPPBucklingResult = PlateBucklingResult;
							}
						}
						else if (highestEPPRelEta < thisRelEta)
						{

							// This branch is reached when the result beats this EPP's maximum but
							// not the plate-wide one, and the result is rounded here instead. So
							// every result that becomes an EPP or plate maximum has
							// ceiling-rounded requirements. A result that is later overtaken keeps
							// its rounded values.
							highestEPPRelEta = thisRelEta;
							highestEPPBucklingResult = PlateBucklingResult;
							Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
							highestEPPBucklingResult.t_p_req = rounded;
							Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req_gr, out rounded);
							highestEPPBucklingResult.t_p_req_gr = rounded;
						}
					}
				}

				iC = iC + 1;
			}

			// No summary row is added when the EPP had no Valid RUSHIP result.
			if (highestEPPBucklingResult != null)
			{

				// A new summary object is created for each EPP, so a later reassignment of the
				// shared bucklingPlate reference does not alter rows that were already added.
				bucklingPlate = new PlateBucklingSummaryRUSHIP();
				bucklingPlate.PanelScriptID = prPanel.ScriptId;
				bucklingPlate.PlateScriptID = prPlate.ScriptId;
				bucklingPlate.Panel = prPanel.Name;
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
				// t_buc is the ceiling-rounded t_p_req from the loop above, and t_buc_gr adds t_c
				// to it: t_buc 9.5 with t_c 1.5 gives 11.0.
				bucklingPlate.t_buc = highestEPPBucklingResult.t_p_req;
				bucklingPlate.t_buc_gr = bucklingPlate.t_buc + highestEPPBucklingResult.t_c;
				bucklingPlate.eta_act = highestEPPBucklingResult.eta_act;
				bucklingPlate.eta_all = highestEPPBucklingResult.eta_all;
				// eta_rel is the inverse ratio in percent: eta_all 1.0 over eta_act 0.8 gives 125.
				// Values under 100 therefore mark utilisation above the allowable. A zero eta_act
				// yields infinity.
				bucklingPlate.eta_rel = highestEPPBucklingResult.eta_all / highestEPPBucklingResult.eta_act * 100.0;
				bucklingPlate.psi_x = highestEPPBucklingResult.psi_x;
				bucklingPlate.psi_y = highestEPPBucklingResult.psi_y;
				// A positive required thickness decides the check against t_p, and equality
				// passes, so 9.5 against 9.5 gives 'Yes'. When t_buc is zero or negative, the
				// check falls back to eta_act against eta_all, so 1.05 against 1.0 gives 'No!'.
				if (bucklingPlate.t_buc > 0.0)
				{

					if (bucklingPlate.t_buc > bucklingPlate.t_p)
					{

						bucklingPlate.isOK = "No!";
					}
					else
					{

						bucklingPlate.isOK = "Yes";
					}
				}
				else
				{

					if (bucklingPlate.eta_act > bucklingPlate.eta_all)
					{

						bucklingPlate.isOK = "No!";
					}
					else
					{

						bucklingPlate.isOK = "Yes";
					}
				}

				bucklingResultsEPPArray.Add(bucklingPlate);
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the EPP's bow impact results to the panel list as they are: nothing is stamped,
		/// rounded or checked here. An empty source list leaves the panel list untouched.
		/// </summary>
		public static bool Get_bow_impact_results(ref ListBowImpactPlates bowImpactPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prEPP.BowImpactResults.Count > 0)
			{

				bowImpactPlateResultsArray.AddObjectList(prEPP.BowImpactResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the EPP's bottom slamming results unchanged when there are any. Like the bow
		/// impact list, these rows are written only when ExtendedOutput is set.
		/// </summary>
		public static bool Get_bottom_slamming_results(ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prEPP.BottomSlammingResults.Count > 0)
			{

				bottomSlammingPlateResultsArray.AddObjectList(prEPP.BottomSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the EPP's pitch slamming results unchanged when there are any. The rows carry
		/// whatever identity and flags the EPP already gave them.
		/// </summary>
		public static bool Get_pitch_slamming_results(ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prEPP.PitchSlammingResults.Count > 0)
			{

				pitchSlammingPlateResultsArray.AddObjectList(prEPP.PitchSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the EPP's wet deck slamming results unchanged when there are any. This list is
		/// emptied both by Clear_Result_Lists and at the start of the next panel.
		/// </summary>
		public static bool Get_wet_deck_slamming_results(ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prEPP.WetDeckSlammingResults.Count > 0)
			{

				wetDeckSlammingPlateResultsArray.AddObjectList(prEPP.WetDeckSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Rounds tp_min_gr in place, stamps the panel identity and sets isOK on every slenderness
		/// result of the EPP, then appends them all. Unlike the yielding step, the rounded
		/// requirement is written back, so the table shows the rounded figure.
		/// </summary>
		public static bool Get_EPP_slenderness_results(ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref double rounded, ref MPanel panel, ref PrEPP prEPP, ref int xIndex, ref PlateSlendernessResults xSlendernessResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			xIndex = 0;

			while (xIndex < prEPP.SlendernessResults.Count)
			{

				xSlendernessResult = (PlateSlendernessResults) prEPP.SlendernessResults[xIndex];
				Rules.RoundThicknessToHalfMM(xSlendernessResult.tp_min_gr, out rounded);
				xSlendernessResult.tp_min_gr = rounded;
				xSlendernessResult.PanelScriptID = panel.ScriptId;
				xSlendernessResult.Panel = panel.Name;
				xSlendernessResult.isOK = "Yes";
				// Only strictly below fails; an actual thickness equal to the rounded requirement
				// gives 'Yes'.
				if (xSlendernessResult.tp_act_gr < xSlendernessResult.tp_min_gr)
				{
					xSlendernessResult.isOK = "No!";
				}

				xIndex = xIndex + 1;
			}

			// The results are appended only after they have been rounded, stamped and flagged.
			slendernessResultsPlatesEPPArray.AddObjectList(prEPP.SlendernessResults);

			return (bool) true;
		}

		/// <summary>
		/// Appends the plate's minimum thickness results, then rounds, stamps and checks only the
		/// first entry; any further entries are appended as they come. When the plate has no
		/// entries, minThicknessResult keeps the null the caller set.
		/// </summary>
		public static bool Get_Minimum_Thickness_Requirement(ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref double rounded, ref MPanel panel, ref PrPlate prPlate, ref PlateMinThicknessResults minThicknessResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			minThicknessResultsPlatesArray.AddObjectList(prPlate.MinThicknessResults);

			if (prPlate.MinThicknessResults.Count > 0)
			{

				minThicknessResult = (PlateMinThicknessResults) prPlate.MinThicknessResults[0];
				Rules.RoundThicknessToHalfMM(minThicknessResult.t_min_gr, out rounded);
				minThicknessResult.t_min_gr = rounded;
				minThicknessResult.PanelScriptID = panel.ScriptId;
				minThicknessResult.Panel = panel.Name;
				minThicknessResult.isOK = "Yes";
				// Only a strictly thinner actual plate fails; equality with the rounded
				// requirement gives 'Yes'.
				if (minThicknessResult.t_act_gr < minThicknessResult.t_min_gr)
				{
					minThicknessResult.isOK = "No!";
				}
			}

			return (bool) true;
		}

		/// <summary>
		/// Applies the same rounding, stamping and flagging as the EPP slenderness step, but to the
		/// plate's own results. Here the list is appended before the loop runs, whereas the EPP
		/// step appends afterwards.
		/// </summary>
		public static bool Get_Slenderness_Results(ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrPlate prPlate, ref PlateSlendernessResults plateSlendernessResults, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			slendernessResultsPlatesArray.AddObjectList(prPlate.SlendernessResults);

			iTem = prPlate.SlendernessResults.Count;

			// The count guard only skips the loop. An empty list has already gone through
			// AddObjectList above.
			if (iTem > 0)
			{

				iC = 0;

				while (iC < iTem)
				{

					plateSlendernessResults = (PlateSlendernessResults) prPlate.SlendernessResults[iC];
					Rules.RoundThicknessToHalfMM(plateSlendernessResults.tp_min_gr, out rounded);
					plateSlendernessResults.tp_min_gr = rounded;
					plateSlendernessResults.PanelScriptID = panel.ScriptId;
					plateSlendernessResults.Panel = panel.Name;
					plateSlendernessResults.isOK = "Yes";
					if (plateSlendernessResults.tp_act_gr < plateSlendernessResults.tp_min_gr)
					{
						plateSlendernessResults.isOK = "No!";
					}

					iC = iC + 1;
				}
			}

			return (bool) true;
		}

		/// <summary>
		/// Runs once per plate, after all of its EPPs. It adds the plate's governing yielding
		/// result to highestTminPlates. If a Valid buckling result was found, it also builds a
		/// summary row for weakestBucklingPlates, using the same mapping and checks as the per-EPP
		/// summary. Each part is skipped while its source is still null, as Re_set_highest_Plate
		/// left it.
		/// </summary>
		public static bool Add_critical_cases(ref string XPos, ref PrPanel prPanel, ref ListPlateYieldingResults highestTminPlates, ref PlateBucklingSummaryRUSHIP bucklingPlate, ref ListPlateBucklingSummaryRUSHIP weakestBucklingPlates, ref PrPlate prPlate, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResultsRUSHIP highestPlateBucklingResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (highestPlateYieldingResult != null)
			{

				highestTminPlates.Add(highestPlateYieldingResult);
			}

			if (highestPlateBucklingResult != null)
			{

				// A new object again, so the row that Get_Buckling_Results added through the same
				// bucklingPlate reference keeps its values.
				bucklingPlate = new PlateBucklingSummaryRUSHIP();
				bucklingPlate.PanelScriptID = prPanel.ScriptId;
				bucklingPlate.PlateScriptID = prPlate.ScriptId;
				bucklingPlate.Panel = prPanel.Name;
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
				// t_p_req was ceiling-rounded when the result became the plate maximum, so t_buc
				// and t_buc_gr carry rounded values.
				bucklingPlate.t_buc = highestPlateBucklingResult.t_p_req;
				bucklingPlate.t_buc_gr = bucklingPlate.t_buc + highestPlateBucklingResult.t_c;
				bucklingPlate.eta_act = highestPlateBucklingResult.eta_act;
				bucklingPlate.eta_all = highestPlateBucklingResult.eta_all;
				bucklingPlate.eta_rel = highestPlateBucklingResult.eta_all / highestPlateBucklingResult.eta_act * 100.0;
				bucklingPlate.psi_x = highestPlateBucklingResult.psi_x;
				bucklingPlate.psi_y = highestPlateBucklingResult.psi_y;
				// This is the same decision as in the EPP summary: a positive t_buc is compared
				// with t_p, and otherwise the eta ratio decides.
				if (bucklingPlate.t_buc > 0.0)
				{

					if (bucklingPlate.t_buc > bucklingPlate.t_p)
					{

						bucklingPlate.isOK = "No!";
					}
					else
					{

						bucklingPlate.isOK = "Yes";
					}
				}
				else
				{

					if (bucklingPlate.eta_act > bucklingPlate.eta_all)
					{

						bucklingPlate.isOK = "No!";
					}
					else
					{

						bucklingPlate.isOK = "Yes";
					}
				}

				weakestBucklingPlates.Add(bucklingPlate);
			}

			return (bool) true;
		}

		/// <summary>
		/// Picks one governing sea impact result per plate from its results container. The first
		/// entry seeds the choice. A later entry replaces it when its t_req is higher by at least
		/// 0.0001. It also replaces it when its t_req is within 0.0001 and not lower, and its EPPId
		/// sorts after the current one, ignoring case. The winner's t_req is rounded in place,
		/// flagged and appended to plateSeaImpactResultList. A plate with no such result adds
		/// nothing.
		/// </summary>
		public static bool Get_plate_sea_impact_result(ref ListPlateSeaImpactResult plateSeaImpactResultList, ref PrPlate prPlate, ref PlateSeaImpactResult plateSeaImpactResult, ref int ipsim, ref List<PlateSeaImpactResult> listPlateSeaImpactResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			plateSeaImpactResult = null;
			ipsim = 0;
			// GetResults is read once per plate, and the loop walks the returned list by index.
			listPlateSeaImpactResult = prPlate.ResultsContainer.GetResults<PlateSeaImpactResult>();

			ipsim = 0;
			while (ipsim < listPlateSeaImpactResult.Count)
			{

				if (ipsim == 0)
				{

					plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
				}
				else if (listPlateSeaImpactResult[ipsim].t_req >= plateSeaImpactResult.t_req)
				{

					// Requirements equal within 0.0001 are broken by EPPId. With t_req 6.0 for
					// both and EPPIds 'a' then 'B', the second wins, because 'B' sorts after 'a'
					// when case is ignored. A later t_req just below the current one never reaches
					// this test, because the >= check above rejects it.
					if (Math.Abs(listPlateSeaImpactResult[ipsim].t_req - plateSeaImpactResult.t_req) < 0.0001)
					{

						if (string.Compare(listPlateSeaImpactResult[ipsim].EPPId, plateSeaImpactResult.EPPId, true) > 0)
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

				// t_req is rounded before the check, so isOK compares the rounded requirement with
				// t_act, and 'No!' is set only when the requirement is strictly greater.
				plateSeaImpactResult.t_req = DoubleExtensions.RoundToHalf(plateSeaImpactResult.t_req);
				plateSeaImpactResult.isOK = "Yes";
				if (plateSeaImpactResult.t_req > plateSeaImpactResult.t_act)
				{
					plateSeaImpactResult.isOK = "No!";
				}

				plateSeaImpactResultList.Add(plateSeaImpactResult);
			}

			return (bool) true;
		}

		/// <summary>
		/// Empties the longitudinal stiffener lists for the current panel before the stiffener
		/// loop. It runs after the plate tables have been written. The three summary lists cleared
		/// here are shared with the transverse-stiffener pass, which clears them again before
		/// refilling them. The sea impact list is created fresh because it is a per-panel local
		/// that starts as null.
		/// </summary>
		public static bool Initialize_Result_Arrays1ccd4d29_8c14_4303_baa7_f460c049f1a3(ref ListStiffenerBucklingResultsRUSHIP bucklingResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListBowImpactStiffeners bowImpactStiffenerResultsArray, ref ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray, ref ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref ListStiffenerBucklingSummaryRUSHIP weakestBucklingStiffeners, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			bucklingResultsStiffenersArray.Clear();
			yieldingResultsStiffenersArray.Clear();
			slendernessResultsStiffenersArray.Clear();
			minThicknessResultsStiffenersArray.Clear();
			bowImpactStiffenerResultsArray.Clear();
			bottomSlammingStiffenerResultsArray.Clear();
			pitchSlammingStiffenerResultsArray.Clear();
			wetDeckSlammingStiffenerResultsArray.Clear();
			highestZreqStiffeners.Clear();
			highestAreqStiffeners.Clear();
			weakestBucklingStiffeners.Clear();
			stiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();

			return (bool) true;
		}

		/// <summary>
		/// Appends all yielding results of the stiffener, then picks two of them: the one with the
		/// highest Z_min / Z_act ratio and the one with the highest A_req. The strict comparisons
		/// keep the first index on ties. Both picks have A_req and Z_min rounded in place. The
		/// first goes into highestZreqStiffeners with RelZ and Z_isOK set. The second goes into
		/// highestAreqStiffeners only when its LoadType is 'Impact'.
		/// </summary>
		public static bool Get_StiffenerYielding_Results(ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref double rounded, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref double thisStiffReqA, ref double highestStiffReqA, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref MPanel panel, ref PrStiffener prStiffener, ref double highestStiffRelZ, ref double thisRelZ, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			yieldingResultsStiffenersArray.AddObjectList(prStiffener.YieldingResults);

			iTem = prStiffener.YieldingResults.Count;
			// The -1000 starts and -1 indices mean that an empty result list leaves both indices
			// at -1, and nothing is added.
			highestStiffRelZ = (double)-1000;
			highestStiffReqA = (double)-1000;
			i2Save1 = -1;
			i2Save2 = -1;
			iC = 0;

			while (iC < iTem)
			{

				StiffenerYieldingResult = (StiffenerYieldingResults) prStiffener.YieldingResults[iC];
				// A ratio above 1 means the required modulus exceeds the actual one: Z_min 330
				// over Z_act 300 gives 1.1. A positive Z_min over a zero Z_act gives infinity and
				// wins. 0/0 gives NaN, which never compares greater, so such a result cannot be
				// chosen.
				thisRelZ = StiffenerYieldingResult.Z_min / StiffenerYieldingResult.Z_act;
				if (highestStiffRelZ < thisRelZ)
				{
					highestStiffRelZ = thisRelZ;
					i2Save1 = iC;
				}
				thisStiffReqA = StiffenerYieldingResult.A_req;
				if (highestStiffReqA < thisStiffReqA)
				{
					highestStiffReqA = thisStiffReqA;
					i2Save2 = iC;
				}

				iC = iC + 1;
			}

			if (i2Save1 >= 0)
			{

				StiffenerYieldingResult = (StiffenerYieldingResults) prStiffener.YieldingResults[i2Save1];
				StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
				StiffenerYieldingResult.Panel = panel.Name;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.A_req, out rounded);
				StiffenerYieldingResult.A_req = rounded;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min, out rounded);
				StiffenerYieldingResult.Z_min = rounded;
				// RelZ uses the rounded Z_min and is given in percent: Z_act 300 over Z_min 250
				// gives 120. Z_isOK fails only when Z_act is strictly below Z_min.
				StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act / StiffenerYieldingResult.Z_min * 100.0;
				StiffenerYieldingResult.Z_isOK = "Yes";
				if (StiffenerYieldingResult.Z_act < StiffenerYieldingResult.Z_min)
				{
					StiffenerYieldingResult.Z_isOK = "No!";
				}

				highestZreqStiffeners.Add(StiffenerYieldingResult);
			}

			if (i2Save2 >= 0)
			{

				StiffenerYieldingResult = (StiffenerYieldingResults) prStiffener.YieldingResults[i2Save2];
				StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
				StiffenerYieldingResult.Panel = panel.Name;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.A_req, out rounded);
				StiffenerYieldingResult.A_req = rounded;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min, out rounded);
				StiffenerYieldingResult.Z_min = rounded;
				// Only results whose LoadType equals 'Impact' exactly (case-sensitive) are
				// reported as the highest A_req. Otherwise the chosen result is rounded and
				// stamped but not added to any list.
				if (StiffenerYieldingResult.LoadType == "Impact")
				{

					// Equality fails here: A_act equal to A_req gives 'No!', unlike the Z check,
					// where equality passes. If either value is NaN, neither branch runs and
					// A_isOK keeps its earlier value.
					if (StiffenerYieldingResult.A_act <= StiffenerYieldingResult.A_req)
					{
						StiffenerYieldingResult.A_isOK = "No!";
					}
					else if (StiffenerYieldingResult.A_act > StiffenerYieldingResult.A_req)
					{
						StiffenerYieldingResult.A_isOK = "Yes";
					}

					highestAreqStiffeners.Add(StiffenerYieldingResult);
				}
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the stiffener's buckling results and intermediate buckling results. When there
		/// is at least one buckling result, it builds one summary row from the two objects the
		/// stiffener exposes as its maximum-utilisation results. No search happens here; the
		/// governing case comes from those properties.
		/// </summary>
		public static bool Get_StiffenerBuckling_Results(ref string XPos, ref ListStiffenerBucklingResultsRUSHIP bucklingResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResultsRUSHIP bucklingIntermediateResultsStiffenersArray, ref StiffenerBucklingResultsRUSHIP StiffenerBucklingResult, ref StiffenerBucklingSummaryRUSHIP bucStiffener, ref ListStiffenerBucklingSummaryRUSHIP weakestBucklingStiffeners, ref int iTem, ref MPanel panel, ref PrStiffener prStiffener, ref StiffenerIntermediateBucklingResultsRUSHIP StiffenerIntermediateBucklingResults, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			bucklingResultsStiffenersArray.AddObjectList(prStiffener.BucklingResults);

			bucklingIntermediateResultsStiffenersArray.AddObjectList(prStiffener.BucklingInterMediateResults);

			iTem = prStiffener.BucklingResults.Count;

			if (iTem > 0)
			{

				bucStiffener = new StiffenerBucklingSummaryRUSHIP();
				bucStiffener.PanelScriptID = panel.ScriptId;
				bucStiffener.Panel = panel.Name;
				// The cast has no null check. If the stiffener has buckling results but this
				// property is null, the field reads below throw NullReferenceException; an object
				// of another type throws InvalidCastException.
				StiffenerBucklingResult = (StiffenerBucklingResultsRUSHIP) prStiffener.MaxBucklingUtilisationBucklingResultsObject;
				bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
				bucStiffener.Stiffener = StiffenerBucklingResult.Name;
				bucStiffener.XPos = StiffenerBucklingResult.XPos;
				bucStiffener.YPos = StiffenerBucklingResult.YPos;
				bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
				bucStiffener.profileType = StiffenerBucklingResult.profileType;
				bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
				bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
				bucStiffener.bucklingMode = StiffenerBucklingResult.bucklingMode;
				bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
				bucStiffener.loadCondition = StiffenerBucklingResult.loadCondition;
				bucStiffener.loadCase = StiffenerBucklingResult.loadCase;
				bucStiffener.SagHog = StiffenerBucklingResult.SagHog;
				bucStiffener.designLoadSet = StiffenerBucklingResult.designLoadSet;
				bucStiffener.loadType = StiffenerBucklingResult.loadType;
				bucStiffener.draught = StiffenerBucklingResult.Draught;
				bucStiffener.l_stf = StiffenerBucklingResult.l_stf;
				bucStiffener.P = StiffenerBucklingResult.P;
				bucStiffener.spacing = StiffenerBucklingResult.spacing;
				bucStiffener.t_p = StiffenerBucklingResult.t_p;
				bucStiffener.t_p_gr = StiffenerBucklingResult.t_p_gr;
				bucStiffener.b_eff = StiffenerBucklingResult.b_eff;
				bucStiffener.I_w = StiffenerBucklingResult.I_w;
				bucStiffener.R_eH_stiff = StiffenerBucklingResult.R_eH_stiff;
				bucStiffener.R_eH_plate = StiffenerBucklingResult.R_eH_plate;
				bucStiffener.sigma_a = StiffenerBucklingResult.sigma_a;
				bucStiffener.sigma_b = StiffenerBucklingResult.sigma_b;
				bucStiffener.sigma_x = StiffenerBucklingResult.sigma_x;
				bucStiffener.sigma_y = StiffenerBucklingResult.sigma_y;
				bucStiffener.tau = StiffenerBucklingResult.tau;
				bucStiffener.sigma_warping = StiffenerBucklingResult.sigma_warping;
				bucStiffener.t_f_req = StiffenerBucklingResult.t_f_req;
				bucStiffener.h_w_req = StiffenerBucklingResult.h_w_req;
				bucStiffener.t_w_req = StiffenerBucklingResult.t_w_req;
				bucStiffener.b_f_req = StiffenerBucklingResult.b_f_req;
				bucStiffener.Z_act = StiffenerBucklingResult.Z_act;
				bucStiffener.Z_req = StiffenerBucklingResult.Z_req;
				bucStiffener.t_p_req = StiffenerBucklingResult.t_p_req;
				bucStiffener.I_actBuc = StiffenerBucklingResult.I_act;
				bucStiffener.I_minReq = StiffenerBucklingResult.I_minReq;
				bucStiffener.eta_act = StiffenerBucklingResult.eta_act;
				bucStiffener.stressComb = StiffenerBucklingResult.stressCombinationCase;
				bucStiffener.eta_all = StiffenerBucklingResult.eta_all;
				// eta_rel is in percent, eta_all over eta_act: 1.0 over 0.8 gives 125, and a zero
				// eta_act gives infinity.
				bucStiffener.eta_rel = StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act * 100.0;
				// The row fails on either utilisation above the allowable or an actual moment of
				// inertia below the minimum. Both must pass for 'Yes'.
				if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
				{
					bucStiffener.isOK = "No!";
				}
				else
				{
					bucStiffener.isOK = "Yes";
				}
				// These fields are taken from a separate property, and the isOK decision above
				// does not depend on them.
				StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResultsRUSHIP) prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject;
				bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
				bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
				bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
				bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
				bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
				bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
				bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
				bucStiffener.S = StiffenerIntermediateBucklingResults.S;

				weakestBucklingStiffeners.Add(bucStiffener);
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the stiffener's slenderness results, then stamps each one with panel identity,
		/// rounds tw_min_gr and tf_min_gr in place and sets isOK. bf_min_gr is compared without
		/// rounding.
		/// </summary>
		public static bool Get_Slenderness_Resultse470c8d0_dbb2_4e75_bee7_a4c55c031688(ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrStiffener prStiffener, ref StiffenerSlendernessResults slendernessResultsStiffeners, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			slendernessResultsStiffenersArray.AddObjectList(prStiffener.SlendernessResults);

			iTem = prStiffener.SlendernessResults.Count;
			iC = 0;

			while (iC < iTem)
			{

				slendernessResultsStiffeners = (StiffenerSlendernessResults) prStiffener.SlendernessResults[iC];
				slendernessResultsStiffeners.PanelScriptID = panel.ScriptId;
				slendernessResultsStiffeners.Panel = panel.Name;
				slendernessResultsStiffeners.isOK = "Yes";
				Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_min_gr, out rounded);
				slendernessResultsStiffeners.tw_min_gr = rounded;
				Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_min_gr, out rounded);
				slendernessResultsStiffeners.tf_min_gr = rounded;
				// Web thickness is always checked. Flange thickness and flange breadth are checked
				// only when their actual values are positive, so an entry with tf_act_gr 0 and
				// bf_act_gr 0 is judged on web thickness alone. Any single failing check gives
				// 'No!'.
				if (slendernessResultsStiffeners.tw_act_gr < slendernessResultsStiffeners.tw_min_gr || (slendernessResultsStiffeners.tf_act_gr > 0.0 && slendernessResultsStiffeners.tf_act_gr < slendernessResultsStiffeners.tf_min_gr) || (slendernessResultsStiffeners.bf_act_gr > 0.0 && slendernessResultsStiffeners.bf_act_gr < slendernessResultsStiffeners.bf_min_gr))
				{
					slendernessResultsStiffeners.isOK = "No!";
				}

				iC = iC + 1;
			}

			return (bool) true;
		}

		/// <summary>
		/// Appends the stiffener's minimum thickness results and checks every entry: the web
		/// always, the flange only when t_act_f is positive. The flange requirement is also rounded
		/// only in that case, so entries with a zero flange keep a raw t_min_f.
		/// </summary>
		public static bool Get_MinThickness_Results(ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrStiffener prStiffener, ref StiffenerMinThicknessResults minThicknessResultsStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			minThicknessResultsStiffenersArray.AddObjectList(prStiffener.MinThicknessResults);

			iTem = prStiffener.MinThicknessResults.Count;
			iC = 0;

			while (iC < iTem)
			{

				minThicknessResultsStiffener = (StiffenerMinThicknessResults) prStiffener.MinThicknessResults[iC];
				minThicknessResultsStiffener.PanelScriptID = panel.ScriptId;
				minThicknessResultsStiffener.Panel = panel.Name;
				minThicknessResultsStiffener.isOK = "Yes";
				Rules.RoundThicknessToHalfMM(minThicknessResultsStiffener.t_min_w, out rounded);
				minThicknessResultsStiffener.t_min_w = rounded;
				if (minThicknessResultsStiffener.t_act_f > 0.0)
				{
					Rules.RoundThicknessToHalfMM(minThicknessResultsStiffener.t_min_f, out rounded);
					minThicknessResultsStiffener.t_min_f = rounded;
				}
				// These are two independent checks, and each may set 'No!'. Neither resets the
				// flag to 'Yes', so one failure is enough.
				if (minThicknessResultsStiffener.t_act_w < minThicknessResultsStiffener.t_min_w)
				{
					minThicknessResultsStiffener.isOK = "No!";
				}
				if (minThicknessResultsStiffener.t_act_f > 0.0 && minThicknessResultsStiffener.t_act_f < minThicknessResultsStiffener.t_min_f)
				{
					minThicknessResultsStiffener.isOK = "No!";
				}

				iC = iC + 1;
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the stiffener's bow impact results into the panel list when there are any, with
		/// no stamping or checks.
		/// </summary>
		public static bool Get_bow_impact_results69571cfb_2cf1_4112_b36c_4e770b4b14e9(ref ListBowImpactStiffeners bowImpactStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prStiffener.BowImpactResults.Count > 0)
			{

				bowImpactStiffenerResultsArray.AddObjectList(prStiffener.BowImpactResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the stiffener's bottom slamming results into the panel list when there are any,
		/// unchanged.
		/// </summary>
		public static bool Get_bottom_slamming_resultsad5d31e3_d4ae_44e1_b1e3_5022f08ff863(ref ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prStiffener.BottomSlammingResults.Count > 0)
			{

				bottomSlammingStiffenerResultsArray.AddObjectList(prStiffener.BottomSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the stiffener's pitch slamming results into the panel list when there are any,
		/// unchanged.
		/// </summary>
		public static bool Get_pitch_slamming_results93af44e4_2c6b_4dfa_9a4e_20b492041842(ref ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prStiffener.PitchSlammingResults.Count > 0)
			{

				pitchSlammingStiffenerResultsArray.AddObjectList(prStiffener.PitchSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the stiffener's wet deck slamming results into the panel list when there are any,
		/// unchanged.
		/// </summary>
		public static bool Get_wet_deck_slamming_results179220fe_0502_4023_a4f5_13d526a43cc3(ref ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prStiffener.WetDeckSlammingResults.Count > 0)
			{

				wetDeckSlammingStiffenerResultsArray.AddObjectList(prStiffener.WetDeckSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Takes the result that GetMax returns for the key max(Z_req / Z_act, A_req / A_act). For
		/// example, Z 200/250 = 0.8 and A 12/10 = 1.2 give a key of 1.2. The three flags start at
		/// 'Yes'. A Z or A requirement strictly above its actual value sets that flag and the
		/// overall IsOK to 'No!'. A null result adds nothing.
		/// </summary>
		public static bool Get_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, ref PrStiffener prStiffener, ref StiffenerSeaImpactResult stiffenerSeaImpactResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			stiffenerSeaImpactResult = prStiffener.ResultsContainer.GetMax((StiffenerSeaImpactResult a) => Math.Max(a.Z_req / a.Z_act, a.A_req / a.A_act));

			if (stiffenerSeaImpactResult != null)
			{

				stiffenerSeaImpactResult.IsOK = "Yes";
				stiffenerSeaImpactResult.Z_isOK = "Yes";
				stiffenerSeaImpactResult.A_isOK = "Yes";
				if (stiffenerSeaImpactResult.Z_req > stiffenerSeaImpactResult.Z_act)
				{

					stiffenerSeaImpactResult.IsOK = "No!";
					stiffenerSeaImpactResult.Z_isOK = "No!";
				}
				if (stiffenerSeaImpactResult.A_req > stiffenerSeaImpactResult.A_act)
				{

					stiffenerSeaImpactResult.IsOK = "No!";
					stiffenerSeaImpactResult.A_isOK = "No!";
				}

				stiffenerSeaImpactResultList.Add(stiffenerSeaImpactResult);
			}

			return (bool) true;
		}

		/// <summary>
		/// Resets the transverse-stiffener lists and the summary lists shared with the longitudinal
		/// pass, including highestTwReqStiffeners, and creates a fresh transverse sea impact list.
		/// It runs only after the longitudinal stiffener tables have been written, so those tables
		/// are written before the shared lists are emptied.
		/// </summary>
		public static bool Initialize_Result_Arrays5b93d0e7_d8b4_4b52_9c5d_b0abc3580979(ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerBucklingSummaryRUSHIP weakestBucklingStiffeners, ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			bucklingResultsTrvStiffenersArray.Clear();
			yieldingResultsTrvStiffenersArray.Clear();
			slendernessResultsTrvStiffenersArray.Clear();
			highestZreqStiffeners.Clear();
			highestAreqStiffeners.Clear();
			highestTwReqStiffeners.Clear();
			weakestBucklingStiffeners.Clear();
			trvStiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();

			return (bool) true;
		}

		/// <summary>
		/// Makes the same two picks as the longitudinal stiffener step, with two differences. The Z
		/// pick ranks by raw Z_min instead of Z_min / Z_act. Each chosen result has its Name
		/// overwritten with StiffenerScriptID. The picks go into the shared highestZreqStiffeners
		/// and highestAreqStiffeners lists, which are emptied just before the transverse loop.
		/// </summary>
		public static bool Get_TRV_StiffenerYielding_Results(ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref double rounded, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref double thisStiffReqZ, ref double highestStiffReqZ, ref double thisStiffReqA, ref double highestStiffReqA, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			yieldingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.YieldingResults);

			iTem = prTrvStiffener.YieldingResults.Count;
			highestStiffReqZ = (double)-1000;
			highestStiffReqA = (double)-1000;
			i2Save1 = -1;
			i2Save2 = -1;
			iC = 0;

			while (iC < iTem)
			{

				StiffenerYieldingResult = (StiffenerYieldingResults) prTrvStiffener.YieldingResults[iC];
				// The ranking uses Z_min alone: 250 beats 200 even if the result with 250 also has
				// the larger Z_act.
				thisStiffReqZ = StiffenerYieldingResult.Z_min;
				if (highestStiffReqZ < thisStiffReqZ)
				{
					highestStiffReqZ = thisStiffReqZ;
					i2Save1 = iC;
				}
				thisStiffReqA = StiffenerYieldingResult.A_req;
				if (highestStiffReqA < thisStiffReqA)
				{
					highestStiffReqA = thisStiffReqA;
					i2Save2 = iC;
				}

				iC = iC + 1;
			}

			if (i2Save1 >= 0)
			{

				StiffenerYieldingResult = (StiffenerYieldingResults) prTrvStiffener.YieldingResults[i2Save1];
				StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
				StiffenerYieldingResult.Panel = panel.Name;
				// Name is replaced by the script id before the row is written, so the transverse
				// summary tables show ids in the name column.
				StiffenerYieldingResult.Name = StiffenerYieldingResult.StiffenerScriptID;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.A_req, out rounded);
				StiffenerYieldingResult.A_req = rounded;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min, out rounded);
				StiffenerYieldingResult.Z_min = rounded;
				// RelZ is computed from the rounded Z_min, as in the longitudinal step, so Z_act
				// 300 over Z_min 250 again gives 120.
				StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act / StiffenerYieldingResult.Z_min * 100.0;
				StiffenerYieldingResult.Z_isOK = "Yes";
				if (StiffenerYieldingResult.Z_act < StiffenerYieldingResult.Z_min)
				{
					StiffenerYieldingResult.Z_isOK = "No!";
				}

				highestZreqStiffeners.Add(StiffenerYieldingResult);
			}

			if (i2Save2 >= 0)
			{

				StiffenerYieldingResult = (StiffenerYieldingResults) prTrvStiffener.YieldingResults[i2Save2];
				StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
				StiffenerYieldingResult.Panel = panel.Name;
				StiffenerYieldingResult.Name = StiffenerYieldingResult.StiffenerScriptID;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.A_req, out rounded);
				StiffenerYieldingResult.A_req = rounded;
				Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min, out rounded);
				StiffenerYieldingResult.Z_min = rounded;
				if (StiffenerYieldingResult.LoadType == "Impact")
				{

					// Equality counts as failure here too, as in the longitudinal step.
					if (StiffenerYieldingResult.A_act <= StiffenerYieldingResult.A_req)
					{
						StiffenerYieldingResult.A_isOK = "No!";
					}
					else if (StiffenerYieldingResult.A_act > StiffenerYieldingResult.A_req)
					{
						StiffenerYieldingResult.A_isOK = "Yes";
					}

					highestAreqStiffeners.Add(StiffenerYieldingResult);
				}
			}

			return (bool) true;
		}

		/// <summary>
		/// Mirrors the longitudinal slenderness step for transverse stiffeners and writes into the
		/// transverse list. The web check is always made, and the flange checks only apply when the
		/// actual flange values are positive.
		/// </summary>
		public static bool Get_TRV_Slenderness_Results(ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, ref StiffenerSlendernessResults slendernessResultsStiffeners, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			slendernessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.SlendernessResults);

			iTem = prTrvStiffener.SlendernessResults.Count;
			iC = 0;

			while (iC < iTem)
			{

				slendernessResultsStiffeners = (StiffenerSlendernessResults) prTrvStiffener.SlendernessResults[iC];
				slendernessResultsStiffeners.PanelScriptID = panel.ScriptId;
				slendernessResultsStiffeners.Panel = panel.Name;
				slendernessResultsStiffeners.isOK = "Yes";
				Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_min_gr, out rounded);
				slendernessResultsStiffeners.tw_min_gr = rounded;
				Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_min_gr, out rounded);
				slendernessResultsStiffeners.tf_min_gr = rounded;
				if (slendernessResultsStiffeners.tw_act_gr < slendernessResultsStiffeners.tw_min_gr || (slendernessResultsStiffeners.tf_act_gr > 0.0 && slendernessResultsStiffeners.tf_act_gr < slendernessResultsStiffeners.tf_min_gr) || (slendernessResultsStiffeners.bf_act_gr > 0.0 && slendernessResultsStiffeners.bf_act_gr < slendernessResultsStiffeners.bf_min_gr))
				{
					slendernessResultsStiffeners.isOK = "No!";
				}

				iC = iC + 1;
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the transverse stiffener's bow impact results unchanged when there are any.
		/// </summary>
		public static bool Get_TRV_bow_impact_results(ref ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prTrvStiffener.BowImpactResults.Count > 0)
			{

				bowImpactTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.BowImpactResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the transverse stiffener's bottom slamming results unchanged when there are any.
		/// </summary>
		public static bool Get_TRV_bottom_slamming_results(ref ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prTrvStiffener.BottomSlammingResults.Count > 0)
			{

				bottomSlammingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.BottomSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the transverse stiffener's pitch slamming results unchanged when there are any.
		/// </summary>
		public static bool Get_TRV_pitch_slamming_results(ref ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prTrvStiffener.PitchSlammingResults.Count > 0)
			{

				pitchSlammingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.PitchSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Copies the transverse stiffener's wet deck slamming results unchanged when there are
		/// any.
		/// </summary>
		public static bool Get_TRV_wet_deck_slamming_results(ref ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			if (prTrvStiffener.WetDeckSlammingResults.Count > 0)
			{

				wetDeckSlammingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.WetDeckSlammingResults);
			}

			return (bool) true;
		}

		/// <summary>
		/// Uses the same selection key and flags as the longitudinal sea impact step, applied to
		/// the transverse stiffener and its own list. A null result from GetMax adds no row.
		/// </summary>
		public static bool Get_TRV_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, ref PrTransverseStiffener prTrvStiffener, ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			trvStiffenerSeaImpactResult = prTrvStiffener.ResultsContainer.GetMax((StiffenerSeaImpactResult a) => Math.Max(a.Z_req / a.Z_act, a.A_req / a.A_act));

			if (trvStiffenerSeaImpactResult != null)
			{

				trvStiffenerSeaImpactResult.IsOK = "Yes";
				trvStiffenerSeaImpactResult.Z_isOK = "Yes";
				trvStiffenerSeaImpactResult.A_isOK = "Yes";
				if (trvStiffenerSeaImpactResult.Z_req > trvStiffenerSeaImpactResult.Z_act)
				{

					trvStiffenerSeaImpactResult.IsOK = "No!";
					trvStiffenerSeaImpactResult.Z_isOK = "No!";
				}
				if (trvStiffenerSeaImpactResult.A_req > trvStiffenerSeaImpactResult.A_act)
				{

					trvStiffenerSeaImpactResult.IsOK = "No!";
					trvStiffenerSeaImpactResult.A_isOK = "No!";
				}

				trvStiffenerSeaImpactResultList.Add(trvStiffenerSeaImpactResult);
			}

			return (bool) true;
		}

		/// <summary>
		/// Empties the plate lists and the transverse-stiffener lists after all tables of a panel
		/// have been written. The plate slenderness lists, the EPP buckling summary and the
		/// longitudinal stiffener lists reset in
		/// Initialize_Result_Arrays1ccd4d29_8c14_4303_baa7_f460c049f1a3 are not touched here; they
		/// are emptied at the start of their passes instead.
		/// </summary>
		public static bool Clear_Result_Lists(ref ListPlateBucklingResultsRUSHIP bucklingResultsPlatesArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray, ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray, ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray, ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummaryRUSHIP weakestBucklingPlates, IRuleService Service = null)
		{
			//Do not assume anything about object initialization in this workflow.
			//All arguments that are by ref or out need to have been initialized.



			yieldingResultsTrvStiffenersArray.Clear();
			bucklingResultsTrvStiffenersArray.Clear();
			slendernessResultsTrvStiffenersArray.Clear();
			bowImpactTrvStiffenerResultsArray.Clear();
			wetDeckSlammingTrvStiffenerResultsArray.Clear();
			bottomSlammingTrvStiffenerResultsArray.Clear();
			pitchSlammingTrvStiffenerResultsArray.Clear();
			bucklingResultsPlatesArray.Clear();
			yieldingResultsPlatesArray.Clear();
			yieldingResultsEPPArray.Clear();
			minThicknessResultsPlatesArray.Clear();
			bowImpactPlateResultsArray.Clear();
			wetDeckSlammingPlateResultsArray.Clear();
			bottomSlammingPlateResultsArray.Clear();
			pitchSlammingPlateResultsArray.Clear();
			highestTminPlates.Clear();
			weakestBucklingPlates.Clear();

			return (bool) true;
		}

		/// <summary>
		/// Forwards to CRUNAVPrescriptive_WriteExecutedRules.RunLinkCompiled. The callee takes
		/// XPos, shipHM and HDF5Path in that order, which differs from this wrapper's parameter
		/// order. Always returns true.
		/// </summary>
		public static bool Call_CRUNAVPrescriptive_WriteExecutedRules_190001(ref string HDF5Path, ref string XPos, ref Ship shipHM, IRuleService Service = null)
		{

			CRUNAVPrescriptive_WriteExecutedRules.RunLinkCompiled( ref XPos, ref shipHM, ref HDF5Path, Service );

			return (bool) true;
		}

		/// <summary>
		/// Drives the whole write for one cross section. It writes the shear flow results, creates
		/// all lists once, then runs three passes for each panel: plates with their EPPs,
		/// longitudinal stiffeners, transverse stiffeners. Each pass fills lists and is followed by
		/// its HDF5 writes before the next pass reuses shared lists. ExtendedOutput adds the full
		/// per-result tables, while the aggregated and check tables are always written. The
		/// executed rules are written after the last panel.
		/// </summary>
		public static bool RunLinkCompiled(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref string XPos, ref Ship shipHM, ref bool writeToTextFiles, IRuleService Service = null)
		{
			// Initalize Rule Service
			Service = Service ?? TaskDiagramBase.GlobalService;

			//Initialize local variables that were not explicitly defined as arguments
			PrPanel prPanel = default;
			// The group path strings start empty and are filled for each panel by Initialize_paths
			// before any write reads them.
			string bucklingGroupPath = "";
			string slendernessGroupPath = "";
			string yieldingGroupPath = "";
			string yieldingEPPGroupPath = "";
			string minThicknessGroupPath = "";
			// The lists start as null here. Initializeeb5b4c07_8f45_49a3_8a76_2db276914ecc
			// replaces them with empty instances before the panel loop, and from then on they are
			// only cleared, never recreated.
			ListPlateBucklingResultsRUSHIP bucklingResultsPlatesArray = default;
			ListPlateBucklingSummaryRUSHIP bucklingResultsEPPArray = default;
			ListStiffenerBucklingResultsRUSHIP bucklingResultsStiffenersArray = default;
			ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray = default;
			ListStiffenerIntermediateBucklingResultsRUSHIP bucklingIntermediateResultsStiffenersArray = default;
			ListPlateYieldingResults yieldingResultsPlatesArray = default;
			ListPlateYieldingResults yieldingResultsEPPArray = default;
			ListStiffenerYieldingResults yieldingResultsStiffenersArray = default;
			ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray = default;
			ListPlateMinThicknessResults minThicknessResultsPlatesArray = default;
			ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray = default;
			ListPlateSlendernessResults slendernessResultsPlatesArray = default;
			ListPlateSlendernessResults slendernessResultsPlatesEPPArray = default;
			ListStiffenerSlendernessResults slendernessResultsStiffenersArray = default;
			ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray = default;
			ListBowImpactPlates bowImpactPlateResultsArray = default;
			ListBowImpactStiffeners bowImpactStiffenerResultsArray = default;
			ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray = default;
			ListPitchSlammingPlates pitchSlammingPlateResultsArray = default;
			ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray = default;
			ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray = default;
			ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray = default;
			ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray = default;
			ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray = default;
			ListBottomSlammingPlates bottomSlammingPlateResultsArray = default;
			ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray = default;
			ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray = default;
			// rounded is shared by every step, but each step assigns it through an out argument
			// before reading it.
			double rounded = default;
			ListPlateYieldingResults highestTminPlates = default;
			PlateBucklingResultsRUSHIP PlateBucklingResult = default;
			PlateBucklingSummaryRUSHIP bucklingPlate = default;
			ListPlateBucklingSummaryRUSHIP weakestBucklingPlates = default;
			StiffenerYieldingResults StiffenerYieldingResult = default;
			ListStiffenerYieldingResults highestZreqStiffeners = default;
			ListStiffenerYieldingResults highestAreqStiffeners = default;
			ListStiffenerYieldingResults highestTwReqStiffeners = default;
			StiffenerBucklingResultsRUSHIP StiffenerBucklingResult = default;
			StiffenerBucklingSummaryRUSHIP bucStiffener = default;
			ListStiffenerBucklingSummaryRUSHIP weakestBucklingStiffeners = default;
			// Scalar search state shared by ref across the steps. Most steps reset what they read.
			// The exception is highestRelEta, which Re_set_highest_Plate sets once per plate and
			// Get_Buckling_Results then raises across that plate's EPPs.
			double thisRelEta = default;
			double highestRelEta = default;
			double highestRelI = default;
			double highestRelSigma = default;
			double thisStiffReqZ = default;
			double highestStiffReqZ = default;
			double thisStiffReqA = default;
			double highestStiffReqA = default;
			int iTem = default;
			int iC = default;
			int i2Save1 = default;
			int i2Save2 = default;

			//No external values for this workflow

			Call_CRUNAVPrescriptive_WriteShearFlowResults2HDF5_190001( ref crossSection,  ref XPositionInmm,  ref HDF5Path, ref shipHM,  Service);Variables12f27ad9_b644_4ded_8b61_9de173516f19( Service);
			// This call must come before the loop: the shared lists are created only here, and
			// every per-panel step assumes they exist.
			Initializeeb5b4c07_8f45_49a3_8a76_2db276914ecc( ref bucklingResultsPlatesArray,  ref bucklingResultsEPPArray,  ref bucklingResultsStiffenersArray,  ref bucklingResultsTrvStiffenersArray,  ref bucklingIntermediateResultsStiffenersArray,  ref yieldingResultsPlatesArray,  ref yieldingResultsEPPArray,  ref yieldingResultsStiffenersArray,  ref yieldingResultsTrvStiffenersArray,  ref minThicknessResultsPlatesArray,  ref minThicknessResultsStiffenersArray,  ref slendernessResultsPlatesArray,  ref slendernessResultsPlatesEPPArray,  ref slendernessResultsStiffenersArray,  ref slendernessResultsTrvStiffenersArray,  ref bowImpactPlateResultsArray,  ref bowImpactStiffenerResultsArray,  ref bowImpactTrvStiffenerResultsArray,  ref pitchSlammingPlateResultsArray,  ref pitchSlammingStiffenerResultsArray,  ref pitchSlammingTrvStiffenerResultsArray,  ref wetDeckSlammingPlateResultsArray,  ref wetDeckSlammingStiffenerResultsArray,  ref wetDeckSlammingTrvStiffenerResultsArray,  ref bottomSlammingPlateResultsArray,  ref bottomSlammingStiffenerResultsArray,  ref bottomSlammingTrvStiffenerResultsArray,  ref highestTminPlates,  ref weakestBucklingPlates,  ref highestZreqStiffeners,  ref highestAreqStiffeners,  ref highestTwReqStiffeners,  ref weakestBucklingStiffeners,  Service);{
				// Panels is cast to List<MPanel>, so any other collection type throws
				// InvalidCastException. The count is read once, before the loop.
				int crossSectionIndex = 0, crossSectionIndexMax=((List<MPanel>)crossSection.Panels).Count;
				for (;crossSectionIndex < crossSectionIndexMax; ++crossSectionIndex)
				{
					MPanel panel = default;
					panel = ((List<MPanel>)crossSection.Panels)[crossSectionIndex];
					// The per-panel sea impact lists start as null and are created by the
					// initialization step of each pass.
					ListPlateSeaImpactResult plateSeaImpactResultList = default;
					ListStiffenerSeaImpactResult stiffenerSeaImpactResultList = default;
					ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList = default;
					// The order matters. The plate lists are cleared, this panel's group paths are
					// built, and prPanel is fetched before the plate loop reads
					// prPanel.AllPrPlates.
					Initialize_Result_Arrays( ref bucklingResultsPlatesArray,  ref bucklingResultsEPPArray,  ref yieldingResultsPlatesArray,  ref yieldingResultsEPPArray,  ref minThicknessResultsPlatesArray,  ref slendernessResultsPlatesArray,  ref slendernessResultsPlatesEPPArray,  ref bowImpactPlateResultsArray,  ref pitchSlammingPlateResultsArray,  ref wetDeckSlammingPlateResultsArray,  ref bottomSlammingPlateResultsArray,  ref highestTminPlates,  ref weakestBucklingPlates,  ref plateSeaImpactResultList,  Service);Initialize_paths( ref crossSection,  ref bucklingGroupPath,  ref slendernessGroupPath,  ref yieldingGroupPath,  ref yieldingEPPGroupPath,  ref minThicknessGroupPath,  ref panel,  Service);Get_prPanel( ref prPanel,  ref panel,  Service);
					int plateIndex, plateIndexMax, stiffenerIndex, stiffenerIndexMax, trvStiffenerIndex, trvStiffenerIndexMax;
					PrPlate prPlate;
					double highestTminPlate;
					PlateYieldingResults highestPlateYieldingResult;
					PlateBucklingResultsRUSHIP highestPlateBucklingResult;
					PlateMinThicknessResults minThicknessResult;
					PlateSlendernessResults plateSlendernessResults;
					PlateSeaImpactResult plateSeaImpactResult;
					int ipsim;
					List<PlateSeaImpactResult> listPlateSeaImpactResult;
					int eppIndex, eppIndexMax;
					PrEPP prEPP;
					int plateYieldingResultsCount, plateYieldingResultIndex;
					double xMaxTminPlate, xMaxSigmahg;
					PlateYieldingResults xMaxEPPYieldingResult, plateYieldingResult;
					double highestEPPRelEta;
					PlateBucklingResultsRUSHIP highestEPPBucklingResult;
					bool isRUSHIPResult;
					int xIndex;
					PlateSlendernessResults xSlendernessResult;
					// The plate count is fixed at loop start. Each plate is processed completely,
					// all its EPPs and then its plate-level results, before the next plate starts.
					for (plateIndexMax=prPanel.AllPrPlates.Count, plateIndex=0; plateIndex < plateIndexMax; ++plateIndex)
					{
						prPlate = null;
						prPlate = prPanel.AllPrPlates[plateIndex];
						// These zeros are replaced at once by the sentinels that
						// Re_set_highest_Plate sets.
						highestTminPlate = 0;
						highestPlateYieldingResult = null;
						highestPlateBucklingResult = null;
						minThicknessResult = null;
						plateSlendernessResults = null;
						plateSeaImpactResult = null;
						ipsim = 0;
						listPlateSeaImpactResult = null;
						Re_set_highest_Plate( ref highestRelEta,  ref highestRelI,  ref highestRelSigma,  ref highestTminPlate,  ref highestPlateYieldingResult,  ref highestPlateBucklingResult,  Service);
						// For each EPP, the xMax* and highestEPP* values are reset here and again
						// inside the steps. The plate-level highest values pass through untouched,
						// so they build up over all of the plate's EPPs.
						for (eppIndexMax=prPlate.EPPs.Count, eppIndex=0; eppIndex < eppIndexMax; ++eppIndex)
						{
							prEPP = null;
							prEPP = prPlate.EPPs[eppIndex];
							plateYieldingResultsCount = 0;
							plateYieldingResultIndex = 0;
							xMaxTminPlate = 0;
							xMaxSigmahg = 0;
							xMaxEPPYieldingResult = null;
							plateYieldingResult = null;
							highestEPPRelEta = 0;
							highestEPPBucklingResult = null;
							isRUSHIPResult = false;
							xIndex = 0;
							xSlendernessResult = null;
							// Each EPP runs seven steps in a row. Yielding and buckling update the
							// plate-wide maxima; the impact, slamming and slenderness steps only
							// append to panel lists.
							Get_Yielding_Results( ref yieldingResultsPlatesArray,  ref yieldingResultsEPPArray,  ref rounded,  ref panel,  ref prPlate,  ref highestTminPlate,  ref highestPlateYieldingResult,  ref prEPP,  ref plateYieldingResultsCount,  ref plateYieldingResultIndex,  ref xMaxTminPlate,  ref xMaxSigmahg,  ref xMaxEPPYieldingResult,  ref plateYieldingResult,  Service);Get_Buckling_Results( ref XPos,  ref prPanel,  ref bucklingResultsPlatesArray,  ref bucklingResultsEPPArray,  ref rounded,  ref PlateBucklingResult,  ref bucklingPlate,  ref thisRelEta,  ref highestRelEta,  ref iTem,  ref iC,  ref prPlate,  ref highestPlateBucklingResult,  ref prEPP,  ref highestEPPRelEta,  ref highestEPPBucklingResult,  ref isRUSHIPResult,  Service);Get_bow_impact_results( ref bowImpactPlateResultsArray,  ref prEPP,  Service);Get_bottom_slamming_results( ref bottomSlammingPlateResultsArray,  ref prEPP,  Service);Get_pitch_slamming_results( ref pitchSlammingPlateResultsArray,  ref prEPP,  Service);Get_wet_deck_slamming_results( ref wetDeckSlammingPlateResultsArray,  ref prEPP,  Service);Get_EPP_slenderness_results( ref slendernessResultsPlatesEPPArray,  ref rounded,  ref panel,  ref prEPP,  ref xIndex,  ref xSlendernessResult,  Service);
						}
						// After the EPP loop, the plate-level steps run: minimum thickness, then
						// slenderness, then Add_critical_cases, which uses the maxima gathered
						// over all EPPs, and finally the sea impact pick.
						Get_Minimum_Thickness_Requirement( ref minThicknessResultsPlatesArray,  ref rounded,  ref panel,  ref prPlate,  ref minThicknessResult,  Service);Get_Slenderness_Results( ref slendernessResultsPlatesArray,  ref rounded,  ref iTem,  ref iC,  ref panel,  ref prPlate,  ref plateSlendernessResults,  Service);Add_critical_cases( ref XPos,  ref prPanel,  ref highestTminPlates,  ref bucklingPlate,  ref weakestBucklingPlates,  ref prPlate,  ref highestPlateYieldingResult,  ref highestPlateBucklingResult,  Service);Get_plate_sea_impact_result( ref plateSeaImpactResultList,  ref prPlate,  ref plateSeaImpactResult,  ref ipsim,  ref listPlateSeaImpactResult,  Service);
					}
					// Extended output writes the full per-result plate tables. The check and
					// aggregated tables after this block are written either way.
					if (ExtendedOutput)
					{
						// Each writer gets its own context holding the file path, the group path,
						// the item list and the x position, under keys that match the strings set
						// in the writer's properties.
						DualRuleTaskExecutionContext yieldingPlatesContext = new DualRuleTaskExecutionContext();
						yieldingPlatesContext["HDF5Path"] = HDF5Path;
						yieldingPlatesContext["yieldingGroupPath"] = yieldingGroupPath;
						yieldingPlatesContext["yieldingResultsPlatesArray"] = yieldingResultsPlatesArray;
						yieldingPlatesContext["XPositionInmm"] = XPositionInmm;
						// HDF5Group, ItemArrayName and ReplaceKeyVariableName are strings equal to
						// keys placed in the context above, not the values themselves. Mode is
						// HDF5Mode.Replace, with XPositionInmm as the key variable.
						// ReplaceKeyColumnIndex differs between item types in this method.
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Plates",
								ItemArrayName = "yieldingResultsPlatesArray",
								ItemType = "RuleInterfaces.RU_NAV.PlateYieldingResults",
								ReplaceKeyColumnIndex = 5,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, yieldingPlatesContext);
						DualRuleTaskExecutionContext yieldingEPPContext = new DualRuleTaskExecutionContext();
						yieldingEPPContext["HDF5Path"] = HDF5Path;
						// The per-EPP governing yielding list is written here under the yielding
						// group as Highest_tmin_req_EPPs. The same list is written again later
						// under the SummaryNEO group.
						yieldingEPPContext["yieldingGroupPath"] = yieldingGroupPath;
						yieldingEPPContext["yieldingResultsEPPArray"] = yieldingResultsEPPArray;
						yieldingEPPContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Highest_tmin_req_EPPs",
								ItemArrayName = "yieldingResultsEPPArray",
								ItemType = "RuleInterfaces.RU_NAV.PlateYieldingResults",
								ReplaceKeyColumnIndex = 5,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, yieldingEPPContext);
						DualRuleTaskExecutionContext bucklingPlatesContext = new DualRuleTaskExecutionContext();
						bucklingPlatesContext["HDF5Path"] = HDF5Path;
						bucklingPlatesContext["bucklingGroupPath"] = bucklingGroupPath;
						bucklingPlatesContext["bucklingResultsPlatesArray"] = bucklingResultsPlatesArray;
						bucklingPlatesContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "bucklingGroupPath",
								HDF5Table = "Plates",
								ItemArrayName = "bucklingResultsPlatesArray",
								ItemType = "RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP",
								ReplaceKeyColumnIndex = 5,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bucklingPlatesContext);
						// The plate impact and slamming tables go under the yielding group path
						// and use key column index 8, unlike the yielding and buckling plate
						// tables, which use 5.
						DualRuleTaskExecutionContext bowImpactPlatesContext = new DualRuleTaskExecutionContext();
						bowImpactPlatesContext["HDF5Path"] = HDF5Path;
						bowImpactPlatesContext["yieldingGroupPath"] = yieldingGroupPath;
						bowImpactPlatesContext["bowImpactPlateResultsArray"] = bowImpactPlateResultsArray;
						bowImpactPlatesContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Plates_BowImpact",
								ItemArrayName = "bowImpactPlateResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.BowImpactPlates",
								ReplaceKeyColumnIndex = 8,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bowImpactPlatesContext);
						DualRuleTaskExecutionContext bottomSlammingPlatesContext = new DualRuleTaskExecutionContext();
						bottomSlammingPlatesContext["HDF5Path"] = HDF5Path;
						bottomSlammingPlatesContext["yieldingGroupPath"] = yieldingGroupPath;
						bottomSlammingPlatesContext["bottomSlammingPlateResultsArray"] = bottomSlammingPlateResultsArray;
						bottomSlammingPlatesContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Plates_BottomSlamming",
								ItemArrayName = "bottomSlammingPlateResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.BottomSlammingPlates",
								ReplaceKeyColumnIndex = 8,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bottomSlammingPlatesContext);
						DualRuleTaskExecutionContext pitchSlammingPlatesContext = new DualRuleTaskExecutionContext();
						pitchSlammingPlatesContext["HDF5Path"] = HDF5Path;
						pitchSlammingPlatesContext["yieldingGroupPath"] = yieldingGroupPath;
						pitchSlammingPlatesContext["pitchSlammingPlateResultsArray"] = pitchSlammingPlateResultsArray;
						pitchSlammingPlatesContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Plates_PitchSlamming",
								ItemArrayName = "pitchSlammingPlateResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.PitchSlammingPlates",
								ReplaceKeyColumnIndex = 8,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, pitchSlammingPlatesContext);
						DualRuleTaskExecutionContext wetDeckSlammingPlatesContext = new DualRuleTaskExecutionContext();
						wetDeckSlammingPlatesContext["HDF5Path"] = HDF5Path;
						wetDeckSlammingPlatesContext["yieldingGroupPath"] = yieldingGroupPath;
						wetDeckSlammingPlatesContext["wetDeckSlammingPlateResultsArray"] = wetDeckSlammingPlateResultsArray;
						wetDeckSlammingPlatesContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Plates_WetDeckSlamming",
								ItemArrayName = "wetDeckSlammingPlateResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.WetDeckSlammingPlates",
								ReplaceKeyColumnIndex = 8,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, wetDeckSlammingPlatesContext);
						// EPP-level slenderness results go into table PlatesEPP, next to the
						// plate-level Plates table written below.
						DualRuleTaskExecutionContext slendernessPlatesEPPContext = new DualRuleTaskExecutionContext();
						slendernessPlatesEPPContext["HDF5Path"] = HDF5Path;
						slendernessPlatesEPPContext["slendernessGroupPath"] = slendernessGroupPath;
						slendernessPlatesEPPContext["slendernessResultsPlatesEPPArray"] = slendernessResultsPlatesEPPArray;
						slendernessPlatesEPPContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "slendernessGroupPath",
								HDF5Table = "PlatesEPP",
								ItemArrayName = "slendernessResultsPlatesEPPArray",
								ItemType = "RuleInterfaces.RU_NAV.PlateSlendernessResults",
								ReplaceKeyColumnIndex = 5,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, slendernessPlatesEPPContext);
					}
					// Written for every panel whatever the ExtendedOutput setting; the list may be
					// empty when the panel has no plates.
					DualRuleTaskExecutionContext minThicknessPlatesContext = new DualRuleTaskExecutionContext();
					minThicknessPlatesContext["HDF5Path"] = HDF5Path;
					minThicknessPlatesContext["minThicknessGroupPath"] = minThicknessGroupPath;
					minThicknessPlatesContext["minThicknessResultsPlatesArray"] = minThicknessResultsPlatesArray;
					minThicknessPlatesContext["XPositionInmm"] = XPositionInmm;
					// The minimum thickness rows use key column index 4, while most plate tables
					// here use 5.
					new WriteRuleObjectsToHDF5{
							HDF5Group = "minThicknessGroupPath",
							HDF5Table = "Plates",
							ItemArrayName = "minThicknessResultsPlatesArray",
							ItemType = "RuleInterfaces.RU_NAV.PlateMinThicknessResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName= "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, minThicknessPlatesContext);
					DualRuleTaskExecutionContext slendernessPlatesContext = new DualRuleTaskExecutionContext();
					slendernessPlatesContext["HDF5Path"] = HDF5Path;
					slendernessPlatesContext["slendernessGroupPath"] = slendernessGroupPath;
					slendernessPlatesContext["slendernessResultsPlatesArray"] = slendernessResultsPlatesArray;
					slendernessPlatesContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "slendernessGroupPath",
							HDF5Table = "Plates",
							ItemArrayName = "slendernessResultsPlatesArray",
							ItemType = "RuleInterfaces.RU_NAV.PlateSlendernessResults",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, slendernessPlatesContext);
					// highestTminPlates holds one row for each plate that had a yielding result,
					// chosen over all of its EPPs, with t_min_gr rounded.
					DualRuleTaskExecutionContext highestTminPlatesContext = new DualRuleTaskExecutionContext();
					highestTminPlatesContext["HDF5Path"] = HDF5Path;
					highestTminPlatesContext["yieldingGroupPath"] = yieldingGroupPath;
					highestTminPlatesContext["highestTminPlates"] = highestTminPlates;
					highestTminPlatesContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "Highest_tmin_req_plates",
							ItemArrayName = "highestTminPlates",
							ItemType = "RuleInterfaces.RU_NAV.PlateYieldingResults",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, highestTminPlatesContext);
					// The per-EPP governing yielding rows are written a second time here, under
					// the SummaryNEO group path.
					DualRuleTaskExecutionContext summaryEPPContext = new DualRuleTaskExecutionContext();
					summaryEPPContext["HDF5Path"] = HDF5Path;
					summaryEPPContext["yieldingEPPGroupPath"] = yieldingEPPGroupPath;
					summaryEPPContext["yieldingResultsEPPArray"] = yieldingResultsEPPArray;
					summaryEPPContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingEPPGroupPath",
							HDF5Table = "Plates",
							ItemArrayName = "yieldingResultsEPPArray",
							ItemType = "RuleInterfaces.RU_NAV.EPPYieldingResults",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, summaryEPPContext);
					// One aggregated buckling row for each plate that had a Valid result, built by
					// Add_critical_cases.
					DualRuleTaskExecutionContext weakestBucklingPlatesContext = new DualRuleTaskExecutionContext();
					weakestBucklingPlatesContext["HDF5Path"] = HDF5Path;
					weakestBucklingPlatesContext["bucklingGroupPath"] = bucklingGroupPath;
					weakestBucklingPlatesContext["weakestBucklingPlates"] = weakestBucklingPlates;
					weakestBucklingPlatesContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "bucklingGroupPath",
							HDF5Table = "PlateBucklingAggregated",
							ItemArrayName = "weakestBucklingPlates",
							ItemType = "RuleInterfaces.RU_NAV.PlateBucklingSummaryRUSHIP",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, weakestBucklingPlatesContext);
					// One aggregated buckling row for each EPP that had a Valid result, built by
					// Get_Buckling_Results.
					DualRuleTaskExecutionContext bucklingEPPContext = new DualRuleTaskExecutionContext();
					bucklingEPPContext["HDF5Path"] = HDF5Path;
					bucklingEPPContext["bucklingGroupPath"] = bucklingGroupPath;
					bucklingEPPContext["bucklingResultsEPPArray"] = bucklingResultsEPPArray;
					bucklingEPPContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "bucklingGroupPath",
							HDF5Table = "EPPsBucklingAggregated",
							ItemArrayName = "bucklingResultsEPPArray",
							ItemType = "RuleInterfaces.RU_NAV.PlateBucklingSummaryRUSHIP",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, bucklingEPPContext);
					// At most one sea impact row per plate, already rounded and flagged.
					DualRuleTaskExecutionContext plateSeaImpactContext = new DualRuleTaskExecutionContext();
					plateSeaImpactContext["HDF5Path"] = HDF5Path;
					plateSeaImpactContext["yieldingGroupPath"] = yieldingGroupPath;
					plateSeaImpactContext["plateSeaImpactResultList"] = plateSeaImpactResultList;
					plateSeaImpactContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "PlatesSeaImpact",
							ItemArrayName = "plateSeaImpactResultList",
							ItemType = "RuleInterfaces.RU_NAV.PlateSeaImpactResult",
							ReplaceKeyColumnIndex = 6,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, plateSeaImpactContext);
					// Runs only after all plate tables have been written. From here on, the
					// longitudinal stiffener pass fills its lists and the shared summary lists.
					Initialize_Result_Arrays1ccd4d29_8c14_4303_baa7_f460c049f1a3( ref bucklingResultsStiffenersArray,  ref yieldingResultsStiffenersArray,  ref minThicknessResultsStiffenersArray,  ref slendernessResultsStiffenersArray,  ref bowImpactStiffenerResultsArray,  ref pitchSlammingStiffenerResultsArray,  ref wetDeckSlammingStiffenerResultsArray,  ref bottomSlammingStiffenerResultsArray,  ref highestZreqStiffeners,  ref highestAreqStiffeners,  ref weakestBucklingStiffeners,  ref stiffenerSeaImpactResultList,  Service);
					PrStiffener prStiffener;
					double thisRelZ, highestStiffRelZ;
					StiffenerIntermediateBucklingResultsRUSHIP StiffenerIntermediateBucklingResults;
					StiffenerSlendernessResults slendernessResultsStiffeners;
					StiffenerMinThicknessResults minThicknessResultsStiffener;
					StiffenerSeaImpactResult stiffenerSeaImpactResult;
					// Each stiffener runs nine steps in order. The shared counters iTem and iC are
					// reset inside each step that uses them, so no value carries over between
					// steps.
					for (stiffenerIndexMax=prPanel.AllPrStiffeners.Count, stiffenerIndex=0; stiffenerIndex < stiffenerIndexMax; ++stiffenerIndex)
					{
						prStiffener = null;
						prStiffener = prPanel.AllPrStiffeners[stiffenerIndex];
						// These resets are overwritten inside the steps; for example, the yielding
						// step sets highestStiffRelZ to -1000.
						thisRelZ = 0;
						highestStiffRelZ = 0;
						StiffenerIntermediateBucklingResults = null;
						slendernessResultsStiffeners = null;
						minThicknessResultsStiffener = null;
						stiffenerSeaImpactResult = null;
						Get_StiffenerYielding_Results( ref yieldingResultsStiffenersArray,  ref rounded,  ref StiffenerYieldingResult,  ref highestZreqStiffeners,  ref highestAreqStiffeners,  ref thisStiffReqA,  ref highestStiffReqA,  ref iTem,  ref iC,  ref i2Save1,  ref i2Save2,  ref panel,  ref prStiffener,  ref highestStiffRelZ,  ref thisRelZ,  Service);Get_StiffenerBuckling_Results( ref XPos,  ref bucklingResultsStiffenersArray,  ref bucklingIntermediateResultsStiffenersArray,  ref StiffenerBucklingResult,  ref bucStiffener,  ref weakestBucklingStiffeners,  ref iTem,  ref panel,  ref prStiffener,  ref StiffenerIntermediateBucklingResults,  Service);Get_Slenderness_Resultse470c8d0_dbb2_4e75_bee7_a4c55c031688( ref slendernessResultsStiffenersArray,  ref rounded,  ref iTem,  ref iC,  ref panel,  ref prStiffener,  ref slendernessResultsStiffeners,  Service);Get_MinThickness_Results( ref minThicknessResultsStiffenersArray,  ref rounded,  ref iTem,  ref iC,  ref panel,  ref prStiffener,  ref minThicknessResultsStiffener,  Service);Get_bow_impact_results69571cfb_2cf1_4112_b36c_4e770b4b14e9( ref bowImpactStiffenerResultsArray,  ref prStiffener,  Service);Get_bottom_slamming_resultsad5d31e3_d4ae_44e1_b1e3_5022f08ff863( ref bottomSlammingStiffenerResultsArray,  ref prStiffener,  Service);Get_pitch_slamming_results93af44e4_2c6b_4dfa_9a4e_20b492041842( ref pitchSlammingStiffenerResultsArray,  ref prStiffener,  Service);Get_wet_deck_slamming_results179220fe_0502_4023_a4f5_13d526a43cc3( ref wetDeckSlammingStiffenerResultsArray,  ref prStiffener,  Service);Get_stiffener_sea_impact_result( ref stiffenerSeaImpactResultList,  ref prStiffener,  ref stiffenerSeaImpactResult,  Service);
					}
					// The extended stiffener tables are the full yielding and buckling lists plus
					// the four impact and slamming lists.
					if (ExtendedOutput)
					{
						DualRuleTaskExecutionContext yieldingStiffenersContext = new DualRuleTaskExecutionContext();
						yieldingStiffenersContext["HDF5Path"] = HDF5Path;
						yieldingStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						yieldingStiffenersContext["yieldingResultsStiffenersArray"] = yieldingResultsStiffenersArray;
						yieldingStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Stiffeners",
								ItemArrayName = "yieldingResultsStiffenersArray",
								ItemType = "RuleInterfaces.RU_NAV.StiffenerYieldingResults",
								ReplaceKeyColumnIndex = 4,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, yieldingStiffenersContext);
						DualRuleTaskExecutionContext bucklingStiffenersContext = new DualRuleTaskExecutionContext();
						bucklingStiffenersContext["HDF5Path"] = HDF5Path;
						bucklingStiffenersContext["bucklingGroupPath"] = bucklingGroupPath;
						bucklingStiffenersContext["bucklingResultsStiffenersArray"] = bucklingResultsStiffenersArray;
						bucklingStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "bucklingGroupPath",
								HDF5Table = "Stiffeners",
								ItemArrayName = "bucklingResultsStiffenersArray",
								ItemType = "RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP",
								ReplaceKeyColumnIndex = 4,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bucklingStiffenersContext);
						// The stiffener impact and slamming tables use key column index 6.
						DualRuleTaskExecutionContext bowImpactStiffenersContext = new DualRuleTaskExecutionContext();
						bowImpactStiffenersContext["HDF5Path"] = HDF5Path;
						bowImpactStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						bowImpactStiffenersContext["bowImpactStiffenerResultsArray"] = bowImpactStiffenerResultsArray;
						bowImpactStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Stiffeners_BowImpact",
								ItemArrayName = "bowImpactStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.BowImpactStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bowImpactStiffenersContext);
						DualRuleTaskExecutionContext bottomSlammingStiffenersContext = new DualRuleTaskExecutionContext();
						bottomSlammingStiffenersContext["HDF5Path"] = HDF5Path;
						bottomSlammingStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						bottomSlammingStiffenersContext["bottomSlammingStiffenerResultsArray"] = bottomSlammingStiffenerResultsArray;
						bottomSlammingStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Stiffeners_BottomSlamming",
								ItemArrayName = "bottomSlammingStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.BottomSlammingStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bottomSlammingStiffenersContext);
						DualRuleTaskExecutionContext pitchSlammingStiffenersContext = new DualRuleTaskExecutionContext();
						pitchSlammingStiffenersContext["HDF5Path"] = HDF5Path;
						pitchSlammingStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						pitchSlammingStiffenersContext["pitchSlammingStiffenerResultsArray"] = pitchSlammingStiffenerResultsArray;
						pitchSlammingStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Stiffeners_PitchSlamming",
								ItemArrayName = "pitchSlammingStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.PitchSlammingStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, pitchSlammingStiffenersContext);
						DualRuleTaskExecutionContext wetDeckSlammingStiffenersContext = new DualRuleTaskExecutionContext();
						wetDeckSlammingStiffenersContext["HDF5Path"] = HDF5Path;
						wetDeckSlammingStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						wetDeckSlammingStiffenersContext["wetDeckSlammingStiffenerResultsArray"] = wetDeckSlammingStiffenerResultsArray;
						wetDeckSlammingStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "Stiffeners_WetDeckSlamming",
								ItemArrayName = "wetDeckSlammingStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.WetDeckSlammingStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, wetDeckSlammingStiffenersContext);
					}
					// The always-written stiffener tables follow. The minimum thickness table is
					// named 'Stiffener' and uses key column 5.
					DualRuleTaskExecutionContext minThicknessStiffenersContext = new DualRuleTaskExecutionContext();
					minThicknessStiffenersContext["HDF5Path"] = HDF5Path;
					minThicknessStiffenersContext["minThicknessGroupPath"] = minThicknessGroupPath;
					minThicknessStiffenersContext["minThicknessResultsStiffenersArray"] = minThicknessResultsStiffenersArray;
					minThicknessStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "minThicknessGroupPath",
							HDF5Table = "Stiffener",
							ItemArrayName = "minThicknessResultsStiffenersArray",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerMinThicknessResults",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, minThicknessStiffenersContext);
					DualRuleTaskExecutionContext slendernessStiffenersContext = new DualRuleTaskExecutionContext();
					slendernessStiffenersContext["HDF5Path"] = HDF5Path;
					slendernessStiffenersContext["slendernessGroupPath"] = slendernessGroupPath;
					slendernessStiffenersContext["slendernessResultsStiffenersArray"] = slendernessResultsStiffenersArray;
					slendernessStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "slendernessGroupPath",
							HDF5Table = "Stiffeners",
							ItemArrayName = "slendernessResultsStiffenersArray",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerSlendernessResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, slendernessStiffenersContext);
					// Written before the transverse pass clears and refills the same list.
					DualRuleTaskExecutionContext highestZreqStiffenersContext = new DualRuleTaskExecutionContext();
					highestZreqStiffenersContext["HDF5Path"] = HDF5Path;
					highestZreqStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
					highestZreqStiffenersContext["highestZreqStiffeners"] = highestZreqStiffeners;
					highestZreqStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "Highest_Z_req_stiffeners",
							ItemArrayName = "highestZreqStiffeners",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerYieldingResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, highestZreqStiffenersContext);
					DualRuleTaskExecutionContext highestAreqStiffenersContext = new DualRuleTaskExecutionContext();
					highestAreqStiffenersContext["HDF5Path"] = HDF5Path;
					highestAreqStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
					highestAreqStiffenersContext["highestAreqStiffeners"] = highestAreqStiffeners;
					highestAreqStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "Highest_A_req_stiffeners",
							ItemArrayName = "highestAreqStiffeners",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerYieldingResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, highestAreqStiffenersContext);
					// The weakest buckling rows come from the maximum-utilisation objects of each
					// stiffener that has buckling results.
					DualRuleTaskExecutionContext weakestBucklingStiffenersContext = new DualRuleTaskExecutionContext();
					weakestBucklingStiffenersContext["HDF5Path"] = HDF5Path;
					weakestBucklingStiffenersContext["bucklingGroupPath"] = bucklingGroupPath;
					weakestBucklingStiffenersContext["weakestBucklingStiffeners"] = weakestBucklingStiffeners;
					weakestBucklingStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "bucklingGroupPath",
							HDF5Table = "StiffenerBucklingAggregated",
							ItemArrayName = "weakestBucklingStiffeners",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerBucklingSummaryRUSHIP",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, weakestBucklingStiffenersContext);
					DualRuleTaskExecutionContext stiffenerSeaImpactContext = new DualRuleTaskExecutionContext();
					stiffenerSeaImpactContext["HDF5Path"] = HDF5Path;
					stiffenerSeaImpactContext["yieldingGroupPath"] = yieldingGroupPath;
					stiffenerSeaImpactContext["stiffenerSeaImpactResultList"] = stiffenerSeaImpactResultList;
					stiffenerSeaImpactContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "StiffenersSeaImpact",
							ItemArrayName = "stiffenerSeaImpactResultList",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerSeaImpactResult",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, stiffenerSeaImpactContext);
					// Clears the summary lists shared with the longitudinal pass; their tables
					// have already been written above.
					Initialize_Result_Arrays5b93d0e7_d8b4_4b52_9c5d_b0abc3580979( ref bucklingResultsTrvStiffenersArray,  ref yieldingResultsTrvStiffenersArray,  ref slendernessResultsTrvStiffenersArray,  ref highestZreqStiffeners,  ref highestAreqStiffeners,  ref highestTwReqStiffeners,  ref weakestBucklingStiffeners,  ref trvStiffenerSeaImpactResultList,  Service);
					PrTransverseStiffener prTrvStiffener;
					StiffenerSlendernessResults trvSlendernessResults;
					StiffenerSeaImpactResult trvStiffenerSeaImpactResult;
					// Transverse stiffeners run seven steps each. This pass has no buckling,
					// minimum thickness or intermediate results step.
					for (trvStiffenerIndexMax=prPanel.AllPrTransverseStiffeners.Count, trvStiffenerIndex=0; trvStiffenerIndex < trvStiffenerIndexMax; ++trvStiffenerIndex)
					{
						prTrvStiffener = null;
						prTrvStiffener = prPanel.AllPrTransverseStiffeners[trvStiffenerIndex];
						trvSlendernessResults = null;
						trvStiffenerSeaImpactResult = null;
						// The transverse yielding step uses thisStiffReqZ and highestStiffReqZ
						// from the outer scope instead of the ratio variables of the longitudinal
						// step.
						Get_TRV_StiffenerYielding_Results( ref yieldingResultsTrvStiffenersArray,  ref rounded,  ref StiffenerYieldingResult,  ref highestZreqStiffeners,  ref highestAreqStiffeners,  ref thisStiffReqZ,  ref highestStiffReqZ,  ref thisStiffReqA,  ref highestStiffReqA,  ref iTem,  ref iC,  ref i2Save1,  ref i2Save2,  ref panel,  ref prTrvStiffener,  Service);Get_TRV_Slenderness_Results( ref slendernessResultsTrvStiffenersArray,  ref rounded,  ref iTem,  ref iC,  ref panel,  ref prTrvStiffener,  ref trvSlendernessResults,  Service);Get_TRV_bow_impact_results( ref bowImpactTrvStiffenerResultsArray,  ref prTrvStiffener,  Service);Get_TRV_bottom_slamming_results( ref bottomSlammingTrvStiffenerResultsArray,  ref prTrvStiffener,  Service);Get_TRV_pitch_slamming_results( ref pitchSlammingTrvStiffenerResultsArray,  ref prTrvStiffener,  Service);Get_TRV_wet_deck_slamming_results( ref wetDeckSlammingTrvStiffenerResultsArray,  ref prTrvStiffener,  Service);Get_TRV_stiffener_sea_impact_result( ref trvStiffenerSeaImpactResultList,  ref prTrvStiffener,  ref trvStiffenerSeaImpactResult,  Service);
					}
					// Extended output for transverse stiffeners covers yielding and the four
					// impact and slamming lists.
					if (ExtendedOutput)
					{
						DualRuleTaskExecutionContext yieldingTrvStiffenersContext = new DualRuleTaskExecutionContext();
						yieldingTrvStiffenersContext["HDF5Path"] = HDF5Path;
						yieldingTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						yieldingTrvStiffenersContext["yieldingResultsTrvStiffenersArray"] = yieldingResultsTrvStiffenersArray;
						yieldingTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "TransverseStiffeners",
								ItemArrayName = "yieldingResultsTrvStiffenersArray",
								ItemType = "RuleInterfaces.RU_NAV.StiffenerYieldingResults",
								ReplaceKeyColumnIndex = 4,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, yieldingTrvStiffenersContext);
						DualRuleTaskExecutionContext bowImpactTrvStiffenersContext = new DualRuleTaskExecutionContext();
						bowImpactTrvStiffenersContext["HDF5Path"] = HDF5Path;
						bowImpactTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						bowImpactTrvStiffenersContext["bowImpactTrvStiffenerResultsArray"] = bowImpactTrvStiffenerResultsArray;
						bowImpactTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "TransverseStiffeners_BowImpact",
								ItemArrayName = "bowImpactTrvStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.BowImpactStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bowImpactTrvStiffenersContext);
						DualRuleTaskExecutionContext bottomSlammingTrvStiffenersContext = new DualRuleTaskExecutionContext();
						bottomSlammingTrvStiffenersContext["HDF5Path"] = HDF5Path;
						bottomSlammingTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						bottomSlammingTrvStiffenersContext["bottomSlammingTrvStiffenerResultsArray"] = bottomSlammingTrvStiffenerResultsArray;
						bottomSlammingTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "TransverseStiffeners_BottomSlamming",
								ItemArrayName = "bottomSlammingTrvStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.BottomSlammingStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, bottomSlammingTrvStiffenersContext);
						DualRuleTaskExecutionContext pitchSlammingTrvStiffenersContext = new DualRuleTaskExecutionContext();
						pitchSlammingTrvStiffenersContext["HDF5Path"] = HDF5Path;
						pitchSlammingTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						pitchSlammingTrvStiffenersContext["pitchSlammingTrvStiffenerResultsArray"] = pitchSlammingTrvStiffenerResultsArray;
						pitchSlammingTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "TransverseStiffeners_PitchSlamming",
								ItemArrayName = "pitchSlammingTrvStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.PitchSlammingStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, pitchSlammingTrvStiffenersContext);
						DualRuleTaskExecutionContext wetDeckSlammingTrvStiffenersContext = new DualRuleTaskExecutionContext();
						wetDeckSlammingTrvStiffenersContext["HDF5Path"] = HDF5Path;
						wetDeckSlammingTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
						wetDeckSlammingTrvStiffenersContext["wetDeckSlammingTrvStiffenerResultsArray"] = wetDeckSlammingTrvStiffenerResultsArray;
						wetDeckSlammingTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
						new WriteRuleObjectsToHDF5{
								HDF5Group = "yieldingGroupPath",
								HDF5Table = "TransverseStiffeners_WetDeckSlamming",
								ItemArrayName = "wetDeckSlammingTrvStiffenerResultsArray",
								ItemType = "RuleInterfaces.RU_NAV.WetDeckSlammingStiffeners",
								ReplaceKeyColumnIndex = 6,
								ReplaceKeyVariableName = "XPositionInmm",
								ReplaceRemoveRows = false,
								RowCount = -1,
								RowIndexFirst = -1,
								Mode= HDF5Mode.Replace,
							}.Execute(null, wetDeckSlammingTrvStiffenersContext);
					}
					// Transverse slenderness rows are written to table TransverseStiffeners under
					// the slenderness group for every panel.
					DualRuleTaskExecutionContext slendernessTrvStiffenersContext = new DualRuleTaskExecutionContext();
					slendernessTrvStiffenersContext["HDF5Path"] = HDF5Path;
					slendernessTrvStiffenersContext["slendernessGroupPath"] = slendernessGroupPath;
					slendernessTrvStiffenersContext["slendernessResultsTrvStiffenersArray"] = slendernessResultsTrvStiffenersArray;
					slendernessTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "slendernessGroupPath",
							HDF5Table = "TransverseStiffeners",
							ItemArrayName = "slendernessResultsTrvStiffenersArray",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerSlendernessResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, slendernessTrvStiffenersContext);
					// These two tables reuse the shared lists, which now hold only transverse
					// entries.
					DualRuleTaskExecutionContext highestZreqTrvStiffenersContext = new DualRuleTaskExecutionContext();
					highestZreqTrvStiffenersContext["HDF5Path"] = HDF5Path;
					highestZreqTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
					highestZreqTrvStiffenersContext["highestZreqStiffeners"] = highestZreqStiffeners;
					highestZreqTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "Highest_Z_req_TRVstiffeners",
							ItemArrayName = "highestZreqStiffeners",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerYieldingResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, highestZreqTrvStiffenersContext);
					DualRuleTaskExecutionContext highestAreqTrvStiffenersContext = new DualRuleTaskExecutionContext();
					highestAreqTrvStiffenersContext["HDF5Path"] = HDF5Path;
					highestAreqTrvStiffenersContext["yieldingGroupPath"] = yieldingGroupPath;
					highestAreqTrvStiffenersContext["highestAreqStiffeners"] = highestAreqStiffeners;
					highestAreqTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "Highest_A_req_TRVstiffeners",
							ItemArrayName = "highestAreqStiffeners",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerYieldingResults",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, highestAreqTrvStiffenersContext);
					DualRuleTaskExecutionContext weakestBucklingTrvStiffenersContext = new DualRuleTaskExecutionContext();
					weakestBucklingTrvStiffenersContext["HDF5Path"] = HDF5Path;
					weakestBucklingTrvStiffenersContext["bucklingGroupPath"] = bucklingGroupPath;
					weakestBucklingTrvStiffenersContext["weakestBucklingStiffeners"] = weakestBucklingStiffeners;
					weakestBucklingTrvStiffenersContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "bucklingGroupPath",
							HDF5Table = "TRVStiffenerBucklingAggregated",
							ItemArrayName = "weakestBucklingStiffeners",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerBucklingSummary",
							ReplaceKeyColumnIndex = 4,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, weakestBucklingTrvStiffenersContext);
					// At most one transverse sea impact row per stiffener.
					DualRuleTaskExecutionContext trvStiffenerSeaImpactContext = new DualRuleTaskExecutionContext();
					trvStiffenerSeaImpactContext["HDF5Path"] = HDF5Path;
					trvStiffenerSeaImpactContext["yieldingGroupPath"] = yieldingGroupPath;
					trvStiffenerSeaImpactContext["trvStiffenerSeaImpactResultList"] = trvStiffenerSeaImpactResultList;
					trvStiffenerSeaImpactContext["XPositionInmm"] = XPositionInmm;
					new WriteRuleObjectsToHDF5{
							HDF5Group = "yieldingGroupPath",
							HDF5Table = "TRVStiffenersSeaImpact",
							ItemArrayName = "trvStiffenerSeaImpactResultList",
							ItemType = "RuleInterfaces.RU_NAV.StiffenerSeaImpactResult",
							ReplaceKeyColumnIndex = 5,
							ReplaceKeyVariableName = "XPositionInmm",
							ReplaceRemoveRows = false,
							RowCount = -1,
							RowIndexFirst = -1,
							Mode= HDF5Mode.Replace,
						}.Execute(null, trvStiffenerSeaImpactContext);
					// This call comes last in the panel, after every write of the panel; clearing
					// earlier would empty the lists before their tables were written.
					Clear_Result_Lists( ref bucklingResultsPlatesArray,  ref bucklingResultsTrvStiffenersArray,  ref yieldingResultsPlatesArray,  ref yieldingResultsEPPArray,  ref yieldingResultsTrvStiffenersArray,  ref minThicknessResultsPlatesArray,  ref slendernessResultsTrvStiffenersArray,  ref bowImpactPlateResultsArray,  ref bowImpactTrvStiffenerResultsArray,  ref pitchSlammingPlateResultsArray,  ref pitchSlammingTrvStiffenerResultsArray,  ref wetDeckSlammingPlateResultsArray,  ref wetDeckSlammingTrvStiffenerResultsArray,  ref bottomSlammingPlateResultsArray,  ref bottomSlammingTrvStiffenerResultsArray,  ref highestTminPlates,  ref weakestBucklingPlates,  Service);
				}
			}
			// After all panels, the executed rules are written once, with the string XPos.
			Call_CRUNAVPrescriptive_WriteExecutedRules_190001( ref HDF5Path,  ref XPos,  ref shipHM,  Service);
			// Always true. A failure in any step or writer propagates as an exception instead.
			return true;
		}
	}
}
