/*
 * Aggregates a ship's stored calculation results into its HDF5 results file. It opens a summary
 * entry and reads the frames already calculated under "CSR-H Prescriptive" and "CSR-H Fatigue",
 * merging them into one list. It then finds the unique cross-sections at those frames and, for
 * each one, turns its frames into positions and passes them to the scantling aggregation.
 * Afterwards it writes summary metadata and closes the summary entry only when the rule service
 * reports no errors. The steps share state only through the ref locals of RunLinkCompiled, so they
 * must run in the order shown; HDF5Path, set in Start_Task, is read by every later step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
namespace Scripting
{
	public class CCSRH_Aggregation_AggregationTask : TaskDiagramBase
	{
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } } 
		
		public static bool Start_Task(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref string thisTaskName,
			ref string HDF5Path,
			ref bool aggregateAllRuleChecks,
			IRuleService Service = null)
		{
			// The same name is passed to WriteCalcSummaryEnd in End_Taks, so the start and end
			// summary records use one task name.
			thisTaskName = "CSR-H Aggregation";
			System.Console.WriteLine("Aggregating Prescriptive results...");
			// The results file is Results.h5 in the ship's report folder, joined with a backslash.
			HDF5Path = Ship.ReportFolder() + "\\Results.h5";
			System.Console.WriteLine("Results path: " + HDF5Path);
			Ship.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
			// This flag stays false for the whole run and is handed to every scantling aggregation
			// call.
			aggregateAllRuleChecks = false;
			return true;
		}
		
		public static bool Get_calculated_frames(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref string HDF5Path,
			ref List<string> calculatedPrescriptiveFrames,
			ref List<string> calculatedFatigueFrames,
			ref List<string> allCalculatedFrames,
			ref int iF,
			IRuleService Service = null)
		{
			// The returned positions are copied into new lists, so the merge below extends only
			// the copy.
			calculatedPrescriptiveFrames = new List<string>(Ship.Calculations.GetCalculatedPositions(HDF5Path, "CSR-H Prescriptive"));
			calculatedFatigueFrames = new List<string>(Ship.Calculations.GetCalculatedPositions(HDF5Path, "CSR-H Fatigue"));
			// The merge keeps all prescriptive frames first, then appends fatigue frames not yet
			// present, e.g. prescriptive ["10","20"] and fatigue ["20","30"] give
			// ["10","20","30"]; duplicates already inside the prescriptive list are kept.
			allCalculatedFrames = new List<string>(calculatedPrescriptiveFrames);
			
			for (iF = 0; iF < calculatedFatigueFrames.Count; iF = iF + 1)
			{
				if (!allCalculatedFrames.Contains(calculatedFatigueFrames[iF]))
				{
					allCalculatedFrames.Add(calculatedFatigueFrames[iF]);
				}
			}
			
			return true;
		}
		
		public static bool Get_cross_sections(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref List<string> allCalculatedFrames,
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection[] crossSections,
			ref bool isFromV20,
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			IRuleService Service = null)
		{
			crossSections = Ship.CrossSections.GetUniqueCrossectionsFromPositions(allCalculatedFrames.ToArray());
			// The default true holds when no cross-section is found; otherwise only the first
			// cross-section's IsFromNEO decides the flag.
			isFromV20 = true;
			// With an empty array crossSection stays null, and the loop in RunLinkCompiled runs
			// zero times.
			if (crossSections.Length > 0)
			{
				crossSection = crossSections[0];
				isFromV20 = crossSection.IsFromNEO;
			}
			
			return true;
		}
		
		public static bool Get_calculated_frames_x_positions(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref List<string> calculatedPrescriptiveFrames,
			ref List<string> allCalculatedFrames,
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref List<double> allPositions,
			ref int iFrame,
			ref string thisFrame,
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection thisCrossSection,
			ref List<double> prescriptivePositions,
			ref int iPrescriptiveFrame,
			IRuleService Service = null)
		{
			// allPositions gathers frames from the merged list that lie in the current
			// cross-section, so it covers both prescriptive and fatigue frames.
			allPositions = new List<double>();
			for (iFrame = 0; iFrame < allCalculatedFrames.Count; iFrame = iFrame + 1)
			{
				thisFrame = allCalculatedFrames[iFrame];
				thisCrossSection = Ship.CrossSections.GetCrossectionAtPos(thisFrame);
				// Cross-sections are matched by ScriptId, not by object reference.
				if (thisCrossSection.ScriptId == crossSection.ScriptId)
				{
					allPositions.Add(Ship.FrameTable.GetPosOfFrameNo(thisFrame));
				}
			}
			
			// prescriptivePositions is the subset drawn only from prescriptive frames, so it can
			// be shorter than allPositions.
			prescriptivePositions = new List<double>();
			for (iPrescriptiveFrame = 0; iPrescriptiveFrame < calculatedPrescriptiveFrames.Count; iPrescriptiveFrame = iPrescriptiveFrame + 1)
			{
				thisFrame = calculatedPrescriptiveFrames[iPrescriptiveFrame];
				thisCrossSection = Ship.CrossSections.GetCrossectionAtPos(thisFrame);
				if (thisCrossSection.ScriptId == crossSection.ScriptId)
				{
					prescriptivePositions.Add(Ship.FrameTable.GetPosOfFrameNo(thisFrame));
				}
			}
			return true;
		}
		
		public static bool Call_CCSRH_Aggregation_AggregateScantlingTaskModel(
			ref string HDF5Path,
			ref bool aggregateAllRuleChecks,
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref List<double> allPositions,
			ref List<double> prescriptivePositions,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			IRuleService Service = null)
		{
			// The arguments are reordered to match the callee's parameter order; the pairing
			// depends on position, not on name.
			CCSRH_Aggregation_AggregateScantlingTaskModel.RunLinkCompiled(ref crossSection,
			ref allPositions,
			ref prescriptivePositions,
			ref HDF5Path,
			ref aggregateAllRuleChecks,
			ref theShip,
			Service);
			return true;
		}
		
		public static bool Any_prescriptive_fatigue_results(
			ref bool anyFatigueresults,
			ref bool anyPrescriptiveResults,
			ref bool isTrvBhd,
			IRuleService Service = null)
		{
			// These flags are fixed and do not depend on the file's contents: both result kinds
			// are reported as present and the run is marked as not a transverse bulkhead.
			anyFatigueresults = true;
			anyPrescriptiveResults = true;
			isTrvBhd = false;
			return true;
		}
		
		public static bool Call_CCSRH_Aggregation_SummaryMetaData(
			ref string HDF5Path,
			ref bool isFromV20,
			ref bool anyPrescriptiveResults,
			ref bool isTrvBhd,
			ref bool anyFatigueResults,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			IRuleService Service = null)
		{
			CCSRH_Aggregation_SummaryMetaData.RunLinkCompiled(ref HDF5Path,
			ref theShip,
			ref isFromV20,
			ref anyFatigueResults,
			ref anyPrescriptiveResults,
			ref isTrvBhd,
			Service);
			return true;
		}
		
		public static bool End_Taks(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref string thisTaskName,
			ref string HDF5Path,
			IRuleService Service = null)
		{
			// Service must not be null here; RunLinkCompiled supplies GlobalService when none is
			// given. If errors exist, no summary end record is written and only a console message
			// appears.
			if (Service.ErrorList.IsNoErrors())
			{
				Ship.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");
				System.Console.WriteLine("Result aggregation completed.");
			}
			else
			{
				System.Console.WriteLine("Result aggregation completed with errors.");
			}
			return true;
		}
		
		public static bool RunLinkCompiled(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			IRuleService Service = null)
		{
			// This fallback gives every step a service to use, including End_Taks, which reads its
			// error list.
			Service = Service ?? GlobalService;
			//Input Parameters
			
			//Output Parameters
			string thisTaskName = "";
			string HDF5Path = "";
			bool aggregateAllRuleChecks = false;
			List<string> calculatedPrescriptiveFrames = null;
			List<string> calculatedFatigueFrames = null;
			List<string> allCalculatedFrames = null;
			int iF = 0;
			GALDALOR.Nauticus.Hull.CrossSection.MCrossSection[] crossSections = null;
			bool isFromV20 = false;
			GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection = null;
			bool anyFatigueresults = false;
			bool anyPrescriptiveResults = false;
			bool isTrvBhd = false;
			//Local Variables
			
			//Execute the script
			Start_Task(
				ref Ship,
				ref thisTaskName,
				ref HDF5Path,
				ref aggregateAllRuleChecks,
				Service);
			Get_calculated_frames(
				ref Ship,
				ref HDF5Path,
				ref calculatedPrescriptiveFrames,
				ref calculatedFatigueFrames,
				ref allCalculatedFrames,
				ref iF,
				Service);
			Get_cross_sections(
				ref Ship,
				ref allCalculatedFrames,
				ref crossSections,
				ref isFromV20,
				ref crossSection,
				Service);
			// crossSection is overwritten on each pass, while isFromV20 keeps the value taken from
			// the first cross-section.
			foreach (GALDALOR.Nauticus.Hull.CrossSection.MCrossSection loopCrossSection in crossSections)
			{
				crossSection = loopCrossSection;
				// These per-section locals start empty on each pass, so no positions carry over
				// between cross-sections.
				List<double> allPositions = null;
				int iFrame = 0;
				string thisFrame = "";
				GALDALOR.Nauticus.Hull.CrossSection.MCrossSection thisCrossSection = null;
				List<double> prescriptivePositions = null;
				int iPrescriptiveFrame = 0;
				Get_calculated_frames_x_positions(
					ref Ship,
					ref calculatedPrescriptiveFrames,
					ref allCalculatedFrames,
					ref crossSection,
					ref allPositions,
					ref iFrame,
					ref thisFrame,
					ref thisCrossSection,
					ref prescriptivePositions,
					ref iPrescriptiveFrame,
					Service);
				// The ship is copied into a local, passed by ref and copied back, so a ship
				// replaced by the scantling aggregation is used by later passes and steps.
				GALDALOR.Nauticus.Hull.Model.Ship ModelMacroMember2 = null;
				ModelMacroMember2 = Ship;
				Call_CCSRH_Aggregation_AggregateScantlingTaskModel(
					ref HDF5Path,
					ref aggregateAllRuleChecks,
					ref crossSection,
					ref allPositions,
					ref prescriptivePositions,
					ref ModelMacroMember2,
					Service);
				Ship = ModelMacroMember2;
			}
			Any_prescriptive_fatigue_results(
				ref anyFatigueresults,
				ref anyPrescriptiveResults,
				ref isTrvBhd,
				Service);
			// The ship and fatigue flag go through the same copy-in, copy-back so that changes
			// made by the metadata step are kept.
			GALDALOR.Nauticus.Hull.Model.Ship ModelMacroMember3 = null;
			bool ModelMacroMember3A = false;
			ModelMacroMember3 = Ship;
			ModelMacroMember3A = anyFatigueresults;
			Call_CCSRH_Aggregation_SummaryMetaData(
				ref HDF5Path,
				ref isFromV20,
				ref anyPrescriptiveResults,
				ref isTrvBhd,
				ref ModelMacroMember3A,
				ref ModelMacroMember3,
				Service);
			Ship = ModelMacroMember3;
			anyFatigueresults = ModelMacroMember3A;
			// This runs after all cross-sections and the metadata step, so the end record is
			// written only once per run.
			End_Taks(
				ref Ship,
				ref thisTaskName,
				ref HDF5Path,
				Service);
			
			//Return the output parameters
			return true;
		}
	}
}
