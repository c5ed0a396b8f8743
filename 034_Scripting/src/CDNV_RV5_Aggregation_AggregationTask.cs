using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
	/// <summary>
	/// The top-level aggregation task. It finds every frame that has stored prescriptive or fatigue
	/// results, groups those frames by unique cross-section, and aggregates each cross-section at
	/// its x positions.
	/// </summary>
	public class CDNV_RV5_Aggregation_AggregationTask: TaskDiagramBase
	{
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        //Task block Start Function configuration
        //function name: Start_Task
        //function arguments: 
        // 	1st argument: Ship - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
        // 	2nd argument: thisTaskName - of type System.String by ref
        // 	3rd argument: HDF5Path - of type System.String by ref
        // 	4th argument: aggregateAllRuleChecks - of type System.Boolean by ref
        // 	5th argument: isTrvBhd - of type System.Boolean by ref
        public static bool Start_Task(ref Ship Ship, ref string thisTaskName, ref string HDF5Path, ref bool aggregateAllRuleChecks, ref bool isTrvBhd, IRuleService Service = null)
		{
		   thisTaskName = "MELVENIX-RV5 Aggregation";
		   System.Console.WriteLine("Aggregating Prescriptive results...");  
		   // The results file is always "Results.h5" in the ship report folder. Every later block
		   // reads from and writes to this path.
		   HDF5Path = Ship.ReportFolder() + "\\Results.h5"; 
		   System.Console.WriteLine("Results path: " + HDF5Path);
		   Ship.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
		   // aggregateAllRuleChecks is set to false for every run of this task and is passed on
		   // unchanged to each scantling aggregation.
		   aggregateAllRuleChecks = false;
		   // This is the cross-section variant, so isTrvBhd is false, unlike the transverse
		   // bulkhead task.
		   isTrvBhd = false;
		
		   return true;
		}
		//Task block Get_calculated_frames Function settings
		//function name: Get_calculated_frames
		//function arguments: 
		// 	1st argument: Ship - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		// 	2nd argument: HDF5Path - of type System.String by ref
		// 	3rd argument: calculatedPrescriptiveFrames - of type System.Collections.Generic.List`1[[System.String, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	4th argument: calculatedFatigueFrames - of type System.Collections.Generic.List`1[[System.String, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	5th argument: allCalculatedFrames - of type System.Collections.Generic.List`1[[System.String, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	6th argument: iF - of type System.Int32 by ref
		public static bool Get_calculated_frames(ref Ship Ship, ref string HDF5Path, ref System.Collections.Generic.List<string> calculatedPrescriptiveFrames, ref System.Collections.Generic.List<string> calculatedFatigueFrames, ref System.Collections.Generic.List<string> allCalculatedFrames, ref int iF, IRuleService Service = null)
		{
		// Positions are looked up under the task names "MELVENIX-RV5 Prescriptive" and "MELVENIX-RV5
		// Fatigue". They must match the names those tasks used when writing their summaries.
		calculatedPrescriptiveFrames = new System.Collections.Generic.List<string>(Ship.Calculations.GetCalculatedPositions(HDF5Path, "MELVENIX-RV5 Prescriptive"));
		calculatedFatigueFrames = new System.Collections.Generic.List<string>(Ship.Calculations.GetCalculatedPositions(HDF5Path, "MELVENIX-RV5 Fatigue"));
		// The merged list starts as a copy of the prescriptive frames, so adding fatigue frames to
		// it leaves calculatedPrescriptiveFrames unchanged.
		allCalculatedFrames = new System.Collections.Generic.List<string>(calculatedPrescriptiveFrames);
		iF = 0;
		// A fatigue frame is added only if the merged list does not already hold it, so no frame
		// appears twice. For example, prescriptive frames {"10","20"} and fatigue frames
		// {"20","30"} give {"10","20","30"}.
		while (iF < calculatedFatigueFrames.Count)
		{
		    if(!allCalculatedFrames.Contains(calculatedFatigueFrames[iF]))
		    {
		        allCalculatedFrames.Add(calculatedFatigueFrames[iF]);
		    }
		    iF = (iF + 1);
		} 
		
		   return true;
		}
		//Task block get_x_positions_with_calculations Function settings
		//function name: Get_cross_sections
		//function arguments: 
		// 	1st argument: Ship - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		// 	2nd argument: allCalculatedFrames - of type System.Collections.Generic.List`1[[System.String, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	3rd argument: crossSections - of type GALDALOR.Nauticus.Hull.CrossSection.MCrossSection[] by ref
		// 	4th argument: isFromV20 - of type System.Boolean by ref
		// 	5th argument: crossSection - of type GALDALOR.Nauticus.Hull.CrossSection.MCrossSection by ref
		public static bool Get_cross_sections(ref Ship Ship, ref System.Collections.Generic.List<string> allCalculatedFrames, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection[] crossSections, ref bool isFromV20, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, IRuleService Service = null)
		{
		// Many frames can share one cross-section. Only the unique cross-sections are looped over
		// later.
		crossSections = Ship.CrossSections.GetUniqueCrossectionsFromPositions(allCalculatedFrames.ToArray());
		   // isFromV20 defaults to true when no cross-section is found. Otherwise it takes the
		   // IsFromNEO flag of the first cross-section only.
		   isFromV20 = true;
		   // When there are no cross-sections, crossSection stays null and the cross-section loop
		   // does not run.
		   if(crossSections.Length != 0)
		   {
		       crossSection = crossSections[0];
		       isFromV20 = crossSection.IsFromNEO;
		   }
		   return true;
		}
		//Task block get_x_positions_with_calculations Function settings
		//function name: Get_calculated_frames_x_positions
		//function arguments: 
		// 	1st argument: Ship - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		// 	2nd argument: calculatedPrescriptiveFrames - of type System.Collections.Generic.List`1[[System.String, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	3rd argument: allCalculatedFrames - of type System.Collections.Generic.List`1[[System.String, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	4th argument: crossSection - of type GALDALOR.Nauticus.Hull.CrossSection.MCrossSection by ref
		// 	5th argument: allPositions - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	6th argument: iFrame - of type System.Int32 by ref
		// 	7th argument: thisFrame - of type System.String by ref
		// 	8th argument: thisCrossSection - of type GALDALOR.Nauticus.Hull.CrossSection.MCrossSection by ref
		// 	9th argument: prescriptivePositions - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
		// 	10th argument: iPrescriptiveFrame - of type System.Int32 by ref
		public static bool Get_calculated_frames_x_positions(ref Ship Ship, ref System.Collections.Generic.List<string> calculatedPrescriptiveFrames, ref System.Collections.Generic.List<string> allCalculatedFrames, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref System.Collections.Generic.List<double> allPositions, ref int iFrame, ref string thisFrame, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection thisCrossSection, ref System.Collections.Generic.List<double> prescriptivePositions, ref int iPrescriptiveFrame, IRuleService Service = null)
		{
		allPositions = new System.Collections.Generic.List<double>();
		   iFrame = 0;
		   // This collects the x positions of every calculated frame, from either source, that
		   // lies in the current cross-section. The positions are compared by ScriptId.
		   while (iFrame < allCalculatedFrames.Count)
		   {
		        thisFrame = allCalculatedFrames[iFrame];
		        thisCrossSection = Ship.CrossSections.GetCrossectionAtPos(thisFrame);
		        if(thisCrossSection.ScriptId == crossSection.ScriptId)
		        {
		            allPositions.Add(Ship.FrameTable.GetPosOfFrameNo(thisFrame));
		        }
		        iFrame = (iFrame + 1);
		   }
		// This does the same for prescriptive frames only, so prescriptivePositions is always a
		// subset of allPositions.
		prescriptivePositions = new System.Collections.Generic.List<double>();
		   iPrescriptiveFrame = 0;
		   while (iPrescriptiveFrame < calculatedPrescriptiveFrames.Count)
		   {
		        thisFrame = calculatedPrescriptiveFrames[iPrescriptiveFrame];
		        thisCrossSection = Ship.CrossSections.GetCrossectionAtPos(thisFrame);
		        if(thisCrossSection.ScriptId == crossSection.ScriptId)
		        {
		            prescriptivePositions.Add(Ship.FrameTable.GetPosOfFrameNo(thisFrame));
		        }
		        iPrescriptiveFrame = (iPrescriptiveFrame + 1);
		   }
		return true;
		}
        //Task block Call_CDNV_RV5_Aggregation_Aggreagate_Scantling Function configuration
        //function name: Call_CDNV_RV5_Aggregation_AggreagateScantlingTaskModel
        //function arguments: 
        // 	1st argument: HDF5Path - of type System.String by ref
        // 	2nd argument: aggregateAllRuleChecks - of type System.Boolean by ref
        // 	3rd argument: crossSection - of type GALDALOR.Nauticus.Hull.CrossSection.MCrossSection by ref
        // 	4th argument: allPositions - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
        // 	5th argument: prescriptivePositions - of type System.Collections.Generic.List`1[[System.Double, System.Runtime, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] by ref
        // 	6th argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
        public static bool Call_CDNV_RV5_Aggregation_AggreagateScantlingTaskModel(ref string HDF5Path, ref bool aggregateAllRuleChecks, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref System.Collections.Generic.List<double> allPositions, ref System.Collections.Generic.List<double> prescriptivePositions, ref Ship theShip, IRuleService Service = null)
		{
		    CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.RunLinkCompiled(
		       ref crossSection,
               ref allPositions,
               ref prescriptivePositions,
               ref HDF5Path,
               ref aggregateAllRuleChecks,
               ref theShip,
		       Service);
		
		   return true;
		}
		//Task block Any results Function settings
		//function name: Any_resultsc6b1f6bc_758f_4f53_81aa_d7ce5e0d0415
		//function arguments: 
		// 	1st argument: anyFatigueResults - of type System.Boolean by ref
		// 	2nd argument: anyPrescriptiveResults - of type System.Boolean by ref
		// 	3rd argument: calculatePermissibleKfactors - of type System.Boolean by ref
		public static bool Any_resultsc6b1f6bc_758f_4f53_81aa_d7ce5e0d0415(ref bool anyFatigueResults, ref bool anyPrescriptiveResults, ref bool calculatePermissibleKfactors, IRuleService Service = null)
		{
		   // These flags are fixed values and are not derived from the frame lists. Fatigue
		   // results are reported even when no fatigue frames were found.
		   anyFatigueResults = true;
		   anyPrescriptiveResults = true;
		   calculatePermissibleKfactors = false;
		
		   return true;
		}
		//Task block Call_CDNV_RV5_Aggregation_SummaryMetaData Function configuration
		//function name: Call_CDNV_RV5_Aggregation_SummaryMetaData
		//function arguments: 
		// 	1st argument: HDF5Path - of type System.String by ref
		// 	2nd argument: isTrvBhd - of type System.Boolean by ref
		// 	3rd argument: isFromV20 - of type System.Boolean by ref
		// 	4th argument: anyFatigueResults - of type System.Boolean by ref
		// 	5th argument: anyPrescriptiveResults - of type System.Boolean by ref
		// 	6th argument: calculatePermissibleKfactors - of type System.Boolean by ref
		// 	7th argument: theShip - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
		public static bool Call_CDNV_RV5_Aggregation_SummaryMetaData(ref string HDF5Path, ref bool isTrvBhd, ref bool isFromV20, ref bool anyFatigueResults, ref bool anyPrescriptiveResults, ref bool calculatePermissibleKfactors, ref Ship theShip, IRuleService Service = null)
		{
		CDNV_RV5_Aggregation_SummaryMetaData.RunLinkCompiled(
		   ref HDF5Path,
		   ref theShip,
		   ref isFromV20,
		   ref anyFatigueResults,
		   ref anyPrescriptiveResults,
		   ref calculatePermissibleKfactors,
		   ref isTrvBhd,
		   Service);
		
		   return true;
		}
        //Task block End Function configuration
        //function name: End_Taks
        //function arguments: 
        // 	1st argument: Ship - of type GALDALOR.Nauticus.Hull.Model.Ship by ref
        // 	2nd argument: thisTaskName - of type System.String by ref
        // 	3rd argument: HDF5Path - of type System.String by ref
        public static bool End_Taks(ref Ship Ship, ref string thisTaskName, ref string HDF5Path, IRuleService Service = null)
		{
		   // The end summary is written only when no errors were recorded. Service is non-null
		   // here because RunLinkCompiled replaces a null Service with the global service.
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
        //RULEBASE: CDNV_RV5_Aggregation
        //TASK: AggregationTask
		public static bool RunLinkCompiled(ref Ship Ship, IRuleService Service = null)
		{
		if(Service == null) Service = TaskDiagramBase.GlobalService;
		string thisTaskName = "";
		string HDF5Path = "";
		bool aggregateAllRuleChecks = false;
		bool isTrvBhd = false;
		Start_Task( ref Ship, ref thisTaskName, ref HDF5Path, ref aggregateAllRuleChecks, ref isTrvBhd, Service );
		System.Collections.Generic.List<string> calculatedPrescriptiveFrames = null;
		System.Collections.Generic.List<string> calculatedFatigueFrames = null;
		System.Collections.Generic.List<string> allCalculatedFrames = null;
		int iF = 0;
		Get_calculated_frames( ref Ship, ref HDF5Path, ref calculatedPrescriptiveFrames, ref calculatedFatigueFrames, ref allCalculatedFrames, ref iF, Service );
		GALDALOR.Nauticus.Hull.CrossSection.MCrossSection[] crossSections = null;
		bool isFromV20 = false;
		GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection = null;
		Get_cross_sections( ref Ship, ref allCalculatedFrames, ref crossSections, ref isFromV20, ref crossSection, Service );

		// Each unique cross-section is aggregated separately, using only the positions of frames
		// that lie in it.
		for(int jMelvenixRuleLoopIndex = 0, jMelvenixRuleLoopCount = crossSections.Length; jMelvenixRuleLoopIndex < jMelvenixRuleLoopCount; jMelvenixRuleLoopIndex++)
		{
		    crossSection =  crossSections[jMelvenixRuleLoopIndex];
		    System.Collections.Generic.List<double> allPositions = null;
		    int iFrame = 0;
		    string thisFrame = "";
		    GALDALOR.Nauticus.Hull.CrossSection.MCrossSection thisCrossSection = null;
		    System.Collections.Generic.List<double> prescriptivePositions = null;
		    int iPrescriptiveFrame = 0;
		    Get_calculated_frames_x_positions( ref Ship, ref calculatedPrescriptiveFrames, ref allCalculatedFrames, ref crossSection, ref allPositions, ref iFrame, ref thisFrame, ref thisCrossSection, ref prescriptivePositions, ref iPrescriptiveFrame, Service );

		   // The ship is passed through a temporary copy and written back, so a ship replaced by
		   // the callee is used from then on.
		   Ship LOOP_Jte_TaskIII_full_hull_0 = null;
		   LOOP_Jte_TaskIII_full_hull_0 = Ship;
		    Call_CDNV_RV5_Aggregation_AggreagateScantlingTaskModel( ref HDF5Path, ref aggregateAllRuleChecks, ref crossSection, ref allPositions, ref prescriptivePositions, ref LOOP_Jte_TaskIII_full_hull_0, Service );
		   Ship = LOOP_Jte_TaskIII_full_hull_0;

		}
		bool anyFatigueResults = false;
		bool anyPrescriptiveResults = false;
		bool calculatePermissibleKfactors = false;
		Any_resultsc6b1f6bc_758f_4f53_81aa_d7ce5e0d0415( ref anyFatigueResults, ref anyPrescriptiveResults, ref calculatePermissibleKfactors, Service );
		Ship Call_CDNV_RV5_Aggregation_SummaryMetaData_Ship = null;
		Call_CDNV_RV5_Aggregation_SummaryMetaData_Ship = Ship;
		    Call_CDNV_RV5_Aggregation_SummaryMetaData( ref HDF5Path, ref isTrvBhd, ref isFromV20, ref anyFatigueResults, ref anyPrescriptiveResults, ref calculatePermissibleKfactors, ref Call_CDNV_RV5_Aggregation_SummaryMetaData_Ship, Service );
		Ship = Call_CDNV_RV5_Aggregation_SummaryMetaData_Ship;
		    End_Taks( ref Ship, ref thisTaskName, ref HDF5Path, Service );
		return true;
		}
	}
}
