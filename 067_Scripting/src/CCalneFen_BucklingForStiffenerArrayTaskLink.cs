/*
 * Runs stiffener buckling for a batch held in a text file. RunLinkCompiled sets defaults and an
 * empty list. Only when numberOfStiffeners is positive does it read rows from
 * arrayInputTextFileStiff into that list as IStiffenerBucklingFEA items, pass the list to the
 * array task model, and write it to calcOutputTextFileStiff with the same separator. The read and
 * write tasks exchange data with this code through execution contexts keyed by name.
 */
using Allegro.Core;
using Allegro.Core.Contracts;
using Allegro.Execution;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Process.Events;
using GALDALOR.BRIX.Rules.Process.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.ShipRules.Common;
using System;

namespace Scripting {
  public class CCalneFen_BucklingForStiffenerArrayTaskLink : TaskDiagramBase {
    public static AllRuleBases Rules {
      get {
        return AllRuleBases.Instance;
      }
    }

    public static bool Initialise(ref bool calculateMinimumSectionModulus, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, IRuleService Service = null) {
      calculateMinimumSectionModulus = true;
      // This empty list is what the read task receives under the stiffArray key.
      stiffArray = new ListIStiffenerBucklingFEA();
      stiffNumber = 0;
      saveGovRes = true;
      Console.WriteLine("Running rule service stiffener task link");
      return true;
    }

    public static bool initialise_stiffeners(IRuleService Service = null) {
      Console.WriteLine("Calculating buckling for stiffeners");
      return true;
    }

    public static bool Call_CCalneFen_BucklingForStiffenerArrayTaskModel_190001(ref int numberOfStiffeners, ref bool isPrescriptiveCalc, ref bool calculateMinimumSectionModulus, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, IRuleService Service = null) {
      // The model takes calculateMinimumSectionModulus last rather than third, so the arguments
      // are reordered here instead of following the link's own order.
      CCalneFen_BucklingForStiffenerArrayTaskModel.RunLinkCompiled(ref numberOfStiffeners, ref isPrescriptiveCalc, ref stiffArray, ref stiffNumber, ref saveGovRes, ref calculateMinimumSectionModulus, Service);
      return true;
    }

    public static bool RunLinkCompiled(ref string itemsSeperatorChar, ref int numberOfStiffeners, ref string arrayInputTextFileStiff, ref string calcOutputTextFileStiff, ref bool isPrescriptiveCalc, IRuleService Service = null) {
      Service = Service ?? CCalneFen_BucklingForStiffenerArrayTaskLink.GlobalService;
      bool calculateMinimumSectionModulus1 = false;
      ListIStiffenerBucklingFEA stiffArray1 = (ListIStiffenerBucklingFEA) null;
      int stiffNumber1 = 0;
      bool saveGovRes1 = false;
      CCalneFen_BucklingForStiffenerArrayTaskLink.Initialise(ref calculateMinimumSectionModulus1, ref stiffArray1, ref stiffNumber1, ref saveGovRes1, Service);
      // With a count of zero or less, no file is read or written; only the defaults and the
      // console message from Initialise take effect.
      if (numberOfStiffeners > 0) {
        CCalneFen_BucklingForStiffenerArrayTaskLink.initialise_stiffeners(Service);
        DualRuleTaskExecutionContext taskExecutionContext1 = new DualRuleTaskExecutionContext();
        ReadRuleObjectsFromTextFile taskObj1 = new ReadRuleObjectsFromTextFile();
        ((BasicTaskExecutionContext) taskExecutionContext1)["arrayInputTextFileStiff"] = (object) arrayInputTextFileStiff;
        // Task properties hold the names of context entries, not the values themselves, so each
        // string here must match the key written to the context just before it.
        taskObj1.ArrayInputTextFile = "arrayInputTextFileStiff";
        ((BasicTaskExecutionContext) taskExecutionContext1)["itemsSeperatorChar"] = (object) itemsSeperatorChar;
        taskObj1.ItemsSeperatorChar = "itemsSeperatorChar";
        taskObj1.ListRowInterfaceId = "IStiffenerBucklingFEA";
        ((BasicTaskExecutionContext) taskExecutionContext1)["stiffArray"] = (object) stiffArray1;
        taskObj1.ItemsListArrayName = "stiffArray";
        ((Task) taskObj1).Execute((IExecutionContext) taskExecutionContext1);
        // The list is read back from the context after Execute, so whatever the task left under
        // stiffArray is what the model receives.
        stiffArray1 = (ListIStiffenerBucklingFEA) ((BasicTaskExecutionContext) taskExecutionContext1)["stiffArray"];
        CCalneFen_BucklingForStiffenerArrayTaskLink.Call_CCalneFen_BucklingForStiffenerArrayTaskModel_190001(ref numberOfStiffeners, ref isPrescriptiveCalc, ref calculateMinimumSectionModulus1, ref stiffArray1, ref stiffNumber1, ref saveGovRes1, Service);
        DualRuleTaskExecutionContext taskExecutionContext2 = new DualRuleTaskExecutionContext();
        WriteRuleObjectsToTextFile taskObj2 = new WriteRuleObjectsToTextFile();
        ((BasicTaskExecutionContext) taskExecutionContext2)["calcOutputTextFileStiff"] = (object) calcOutputTextFileStiff;
        taskObj2.CalcOutputTextFile = "calcOutputTextFileStiff";
        ((BasicTaskExecutionContext) taskExecutionContext2)["itemsSeperatorChar"] = (object) itemsSeperatorChar;
        taskObj2.ItemsSeperatorChar = "itemsSeperatorChar";
        ((BasicTaskExecutionContext) taskExecutionContext2)["stiffArray"] = (object) stiffArray1;
        taskObj2.ItemsListArrayName = "stiffArray";
        ((Task) taskObj2).Execute((IExecutionContext) taskExecutionContext2);
      }
      return true;
    }
  }
}
