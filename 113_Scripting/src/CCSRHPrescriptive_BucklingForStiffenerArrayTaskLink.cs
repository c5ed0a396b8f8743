/*
 * Loads stiffener buckling records from a delimited text file, runs the stiffener-array buckling
 * task model over them, and writes the updated records to an output file. RunLinkCompiled first
 * sets its local defaults through Initialise. Then, only when numberOfStiffeners is positive, it
 * reads, computes and writes, in that order, on one shared stiffArray list. The read and write
 * steps go through execution contexts: each task property holds a key name, and the actual value
 * sits in the context under that key. With a zero or negative count, nothing is read or written
 * and the method still returns true.
 */
using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	/// CSRHPrescriptive_BucklingForStiffenerArrayTaskLink
	/// </summary>  
	public class CCSRHPrescriptive_BucklingForStiffenerArrayTaskLink : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		/// <summary>
		/// Resets the shared locals before any file work; stiffArray starts as an empty list and
		/// stiffNumber at zero.
		/// </summary>
		public static bool Initialise(ref bool calculateMinimumSectionModulus, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, IRuleService Service = null)
		{				  //InitializeVariable

			// Parameters used for the minimum section modulus calculation
			calculateMinimumSectionModulus = true;
			// Initialize arrays of stiffeners iterators. These are used to transfer stiffener data between the download task and the Rulebased task list
			stiffArray = new ListIStiffenerBucklingFEA();
			stiffNumber = 0;
			// Save the governing result and the utility ratio for each lateral load
			saveGovRes = true;
			System.Console.WriteLine("Running rule service stiffener task link");

			return true;
		}
		public static bool initialise_stiffeners(IRuleService Service = null)
		{
			System.Console.WriteLine("Calculating buckling for stiffeners");

			return true;
		}
		/// <summary>
		/// Passes calculateMinimumSectionModulus to the model after saveGovRes, unlike this
		/// method's own parameter order. All arguments are by ref, so changes the model makes to
		/// the list and counters come back to RunLinkCompiled.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_BucklingForStiffenerArrayTaskModel_190001(ref int numberOfStiffeners, ref bool isPrescriptiveCalc, ref bool calculateMinimumSectionModulus, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, IRuleService Service = null)
		{

			CCSRHPrescriptive_BucklingForStiffenerArrayTaskModel.RunLinkCompiled(ref numberOfStiffeners, ref isPrescriptiveCalc, ref stiffArray, ref stiffNumber, ref saveGovRes, ref calculateMinimumSectionModulus, Service);

			return true;
		}
		[EntryPointLink("RunLinkCompiled")]
		public static bool RunLinkCompiled(
			ref string itemsSeperatorChar, 
			ref int numberOfStiffeners, 
			ref string arrayInputTextFileStiff, 
			ref string calcOutputTextFileStiff, 
			ref bool isPrescriptiveCalc, 
			IRuleService Service = null)
		{
			if (Service == null)
				Service = GlobalService;

			bool calculateMinimumSectionModulus = false;
			ListIStiffenerBucklingFEA stiffArray = null;
			int stiffNumber = 0;
			bool saveGovRes = false;
			Initialise(ref calculateMinimumSectionModulus, ref stiffArray, ref stiffNumber, ref saveGovRes , Service);

			// The count only decides whether any work runs here; it is also forwarded to the model
			// by ref.
			if(numberOfStiffeners > 0)
			{
			    initialise_stiffeners(Service);
			{
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __ctxRead = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				{
					__ctxRead["arrayInputTextFileStiff"] = arrayInputTextFileStiff;

					GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile __tskRead = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
					// ArrayInputTextFile gets the key "arrayInputTextFileStiff", not the path
					// itself; the path was stored in the context under that key just above. The
					// separator and the list name follow the same pattern.
					__tskRead.ArrayInputTextFile = "arrayInputTextFileStiff";
					__ctxRead["itemsSeperatorChar"] = itemsSeperatorChar;
					__tskRead.ItemsSeperatorChar = "itemsSeperatorChar";
					__tskRead.ListRowInterfaceId = "IStiffenerBucklingFEA";
					__ctxRead["stiffArray"] = stiffArray;
					__tskRead.ItemsListArrayName = "stiffArray";
					__tskRead.Execute(__ctxRead);
					// The list is read back from the context, so the object the read task leaves
					// under "stiffArray" is the one the model receives.
					stiffArray = (ListIStiffenerBucklingFEA)__ctxRead["stiffArray"];
				}
			}

				Call_CCSRHPrescriptive_BucklingForStiffenerArrayTaskModel_190001(ref numberOfStiffeners, ref isPrescriptiveCalc, ref calculateMinimumSectionModulus, ref stiffArray, ref stiffNumber, ref saveGovRes , Service);
			{
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __ctxWrite = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				{
					__ctxWrite["calcOutputTextFileStiff"] = calcOutputTextFileStiff;

					GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile __tskWrite = new GALDALOR.ShipRules.Common.WriteRuleObjectsToTextFile();
					__tskWrite.CalcOutputTextFile = "calcOutputTextFileStiff";
					__ctxWrite["itemsSeperatorChar"] = itemsSeperatorChar;
					__tskWrite.ItemsSeperatorChar = "itemsSeperatorChar";
					// The write task gets the list as the model left it, under the same key and
					// with the same separator string as the read side.
					__ctxWrite["stiffArray"] = stiffArray;
					__tskWrite.ItemsListArrayName = "stiffArray";
					__tskWrite.Execute(__ctxWrite);
				}
			}
			}
			return true;
		} // End of RunLinkCompiled(...)

	} // End of CCSRHPrescriptive_BucklingForStiffenerArrayTaskLink
} // End of namespace Scripting
