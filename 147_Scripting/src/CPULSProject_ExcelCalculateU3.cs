/*
 * Runs a plate-calculation pipeline for U3 elements. It reads them from a separated text file,
 * runs the capacity-model task on each one, turns positive error and warning codes into text, and
 * then writes the elements and the messages to two output files. Each task exchanges data through
 * a DualRuleTaskExecutionContext: a value is stored under a key, the task property receives that
 * key's name, and after Execute the result is read back from the context under the same key. The
 * small static helpers are the script steps that RunLinkCompiled calls between these tasks.
 */
using System;
using System.Windows;
using Allegro.TaskExecution;
using System.Xml.XPath;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ShipRules.Common;



using Microsoft.CSharp;
using System.CodeDom.Compiler;
using GALDALOR.ShipRules.Common.Puls;
namespace Scripting
{
	/// <summary>
	/// Task diagram whose static steps take ref parameters, so each step can replace or fill the
	/// variables that RunLinkCompiled holds and passes on to the next step.
	/// </summary>
	public class CPULSProject_ExcelCalculateU3 : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary> Expose VRL Rulebases singleton instance as part of VRS Class for access from VRS code.  </summary>
		public static AllRuleBases Rules {get { return AllRuleBases.Instance; }}

		/// <summary>
		/// Replaces whatever lists the caller passes with new empty ones and takes the error list
		/// from Service.ErrorList, so Service must be non-null here. RunLinkCompiled resolves it
		/// before calling.
		/// </summary>
		public static bool Prep(ref GALDALOR.ShipRules.Common.Puls.ListU3ElementInterface U3array, ref GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages PulsCalculationMessagesArray, ref Allegro.TaskExecution.RuleErrorList pulsErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			U3array = new GALDALOR.ShipRules.Common.Puls.ListU3ElementInterface();
			PulsCalculationMessagesArray = new GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages();
			Console.WriteLine("CalculateU3-task model started.");
			pulsErrorList = Service.ErrorList;
			return true;
		}

		/// <summary>
		/// Called once per plate, so the message list keeps the same count and order as U3array.
		/// The new object is returned through calculationMessages, which lets the save steps later
		/// write into the entry already in the list.
		/// </summary>
		public static bool create_new_messages_instance(ref GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages PulsCalculationMessagesArray, ref GALDALOR.ShipRules.Common.Puls.U3ElementInterface U3Plate, ref GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			calculationMessages = new GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages();
			calculationMessages.PanelName = U3Plate.PanelName;
			PulsCalculationMessagesArray.Add(calculationMessages);
			return true;
		}

		/// <summary>
		/// Copies the plate's code and clears the string, so the lookup task starts from an empty
		/// text for each plate.
		/// </summary>
		public static bool prepare_parameters(ref GALDALOR.ShipRules.Common.Puls.U3ElementInterface U3Plate, ref int errorCode, ref string errorString, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			errorCode = U3Plate.ErrorCode;
			errorString = "";
			return true;
		}

		public static bool save_error_string(ref GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages, ref string errorString, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			calculationMessages.Error = errorString;
			return true;
		}

		/// <summary>
		/// Warning counterpart of prepare_parameters. Its parameters come in the order string then
		/// code, unlike the error version.
		/// </summary>
		public static bool prepare_parametersa4d14f39_bc5b_4ef6_969e_133b6020939b(ref GALDALOR.ShipRules.Common.Puls.U3ElementInterface U3Plate, ref string warningString, ref int warningCode, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			warningCode = U3Plate.WarningCode;
			warningString = "";
			return true;
		}

		public static bool save_warning_string(ref GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages, ref string warningString, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			calculationMessages.Warning = warningString;
			return true;
		}

		public static bool Debug_info(ref GALDALOR.ShipRules.Common.Puls.ListU3ElementInterface U3array, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Console.WriteLine("U3array.Count = " + U3array.Count.ToString());
			return true;
		}

		/// <summary>
		/// Returns true in every case. The result of each task's Execute is not checked.
		/// </summary>
		public static bool RunLinkCompiled(ref string sepChar, ref string inputFile, ref string outputFile, ref string messageFile, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Falls back to the global service when none is passed, because Prep reads ErrorList
			// from it.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			GALDALOR.ShipRules.Common.Puls.ListU3ElementInterface U3array = null;
			GALDALOR.ShipRules.Common.Puls.ListPulsCalculationMessages PulsCalculationMessagesArray = null;
			Allegro.TaskExecution.RuleErrorList pulsErrorList = null;
			Prep(ref U3array,ref PulsCalculationMessagesArray,ref pulsErrorList, Service);
			// The reader fills the empty list from Prep with rows of the U3ElementInterface type,
			// split by sepChar. The next line takes the filled list back from the context.
			var task_Last_Task_exc_ctxt = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();var task_Last_Task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();task_Last_Task_exc_ctxt["inputFile"] = inputFile;task_Last_Task.ArrayInputTextFile = "inputFile";task_Last_Task_exc_ctxt["sepChar"] = sepChar;task_Last_Task.ItemsSeperatorChar = "sepChar";task_Last_Task.ListRowInterfaceId = "U3ElementInterface";task_Last_Task_exc_ctxt["U3array"] = U3array;task_Last_Task.ItemsListArrayName = "U3array";task_Last_Task.Execute(task_Last_Task_exc_ctxt);
			U3array = (GALDALOR.ShipRules.Common.Puls.ListU3ElementInterface)task_Last_Task_exc_ctxt["U3array"];
			// The count is read once, after reading and before the loop.
			int hereLoopCounter_here_For_Each = (int)(U3array).Count;
			for (int i_here_For_Each = 0; i_here_For_Each < hereLoopCounter_here_For_Each; i_here_For_Each++) //for
			{
				GALDALOR.ShipRules.Common.Puls.U3ElementInterface U3Plate = null;
				U3Plate = (U3array)[i_here_For_Each];
				GALDALOR.ShipRules.Common.Puls.PulsCalculationMessages calculationMessages = null;
				// Runs the capacity models on one plate and shares the error list. Both are read
				// back, so later checks see the plate's updated ErrorCode and WarningCode.
				var task_Do_predefined_Calculations_exc_ctxt = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();var task_Do_predefined_Calculations = new GALDALOR.ShipRules.Common.Puls.ExecuteU3PulsCapacityModelsNew();task_Do_predefined_Calculations_exc_ctxt["U3Plate"] = U3Plate;task_Do_predefined_Calculations.U3Plate = "U3Plate";task_Do_predefined_Calculations_exc_ctxt["pulsErrorList"] = pulsErrorList;task_Do_predefined_Calculations.ErrorList = "pulsErrorList";task_Do_predefined_Calculations.Execute(task_Do_predefined_Calculations_exc_ctxt);
				U3Plate = (GALDALOR.ShipRules.Common.Puls.U3ElementInterface)task_Do_predefined_Calculations_exc_ctxt["U3Plate"];pulsErrorList = (Allegro.TaskExecution.RuleErrorList)task_Do_predefined_Calculations_exc_ctxt["pulsErrorList"];
				// Created before the code checks, so every plate gets a message entry even when it
				// has neither an error nor a warning; such an entry keeps its PanelName but its
				// Error and Warning are left unset.
				create_new_messages_instance(ref PulsCalculationMessagesArray, ref U3Plate, ref calculationMessages, Service);
				// Only a strictly positive code triggers the lookup; zero or negative codes leave
				// Error unset.
				if (((U3Plate.ErrorCode) > (0)))
				{
					int errorCode = 0;
					string errorString = "";
					prepare_parameters(ref U3Plate, ref errorCode, ref errorString, Service);
					// The error lookup receives only the code, whereas the warning lookup below
					// also receives the plate itself.
					var task_gete1692d89_exc_ctxt = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();var task_gete1692d89 = new GALDALOR.ShipRules.Common.Puls.ExecuteGetErrorStringU3();task_gete1692d89_exc_ctxt["errorCode"] = errorCode;task_gete1692d89.ErrorCode = "errorCode";task_gete1692d89_exc_ctxt["errorString"] = errorString;task_gete1692d89.ErrorString = "errorString";task_gete1692d89.Execute(task_gete1692d89_exc_ctxt);
					errorString = (string)task_gete1692d89_exc_ctxt["errorString"];
					save_error_string(ref calculationMessages, ref errorString, Service);
				}
				if (((U3Plate.WarningCode) > (0)))
				{
					int warningCode = 0;
					string warningString = "";
					prepare_parametersa4d14f39_bc5b_4ef6_969e_133b6020939b(ref U3Plate, ref warningString, ref warningCode, Service);
					var task_gete4d14f39_exc_ctxt = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();var task_gete4d14f39 = new GALDALOR.ShipRules.Common.Puls.ExecuteGetWarningStringU3();task_gete4d14f39_exc_ctxt["warningCode"] = warningCode;task_gete4d14f39.WarningCode = "warningCode";task_gete4d14f39_exc_ctxt["U3Plate"] = U3Plate;task_gete4d14f39.U3Plate = "U3Plate";task_gete4d14f39_exc_ctxt["warningString"] = warningString;task_gete4d14f39.WarningString = "warningString";task_gete4d14f39.Execute(task_gete4d14f39_exc_ctxt);
					warningString = (string)task_gete4d14f39_exc_ctxt["warningString"];
					save_warning_string(ref calculationMessages, ref warningString, Service);
				}
			}
			Debug_info(ref U3array, Service);
			// Runs after the loop, so the written rows include the values that the per-plate tasks
			// set.
			var task_Write_output_file_exc_ctxt = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();var task_Write_output_file = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();task_Write_output_file_exc_ctxt["outputFile"] = outputFile;task_Write_output_file.CalcOutputTextFile = "outputFile";task_Write_output_file_exc_ctxt["sepChar"] = sepChar;task_Write_output_file.ItemsSeperatorChar = "sepChar";task_Write_output_file_exc_ctxt["U3array"] = U3array;task_Write_output_file.ItemsListArrayName = "U3array";task_Write_output_file.Execute(task_Write_output_file_exc_ctxt);
			// Uses the same separator as the input and output files; the rows come from the
			// message list built one per plate in the loop.
			var task_Write_message_file_exc_ctxt = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();var task_Write_message_file = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();task_Write_message_file_exc_ctxt["messageFile"] = messageFile;task_Write_message_file.CalcOutputTextFile = "messageFile";task_Write_message_file_exc_ctxt["sepChar"] = sepChar;task_Write_message_file.ItemsSeperatorChar = "sepChar";task_Write_message_file_exc_ctxt["PulsCalculationMessagesArray"] = PulsCalculationMessagesArray;task_Write_message_file.ItemsListArrayName = "PulsCalculationMessagesArray";task_Write_message_file.Execute(task_Write_message_file_exc_ctxt);
			return true;
		}
	}
}
