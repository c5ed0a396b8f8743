/*
 * Reads the rule calculation messages for one cross section from an HDF5 file, keeps each distinct
 * message once, and adds the result to a group table under a position label. RunLinkCompiled
 * drives the steps. Init builds the two lists and the HDF5 group path, and the reader task fills
 * the full message list through an execution context. A nested loop then checks each message
 * against those already kept. Init_filtered_loop, Found and Save_message share the current
 * message, the messageFound flag and both indices by reference, so for each message they must run
 * in that order.
 */
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using Allegro.Core.Exception;
using GALDALOR.ShipRules.Common;
using Allegro.Data.Persistence;
using GALDALOR.UI.Common;
using System.Windows;
using Microsoft.Win32;
//TaskKeys: b024a4f0-8cc4-4966-a5cb-08ebee8b8a38 860ad8bb-b871-4dd7-81f9-73bb5efa2810 1077cbd8-0ff5-4fa9-8f34-db3f319bc7f3 af3969ae-6f59-4135-907e-53e2cad7e459 f9b6ca08-e1db-4da5-8e35-f0dad472ad44 

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
  public class CRUNAV_WordPrescriptiveReport_GetRuleCalculationMessages : TaskDiagramBase
  {
    //TaskKey: b024a4f0-8cc4-4966-a5cb-08ebee8b8a38
    public static bool Declareb024a4f0_8cc4_4966_a5cb_08ebee8b8a38(IRuleService Service = null)
    {
      return true;
    }
    //TaskKey: 860ad8bb-b871-4dd7-81f9-73bb5efa2810
    public static bool Init860ad8bb_b871_4dd7_81f9_73bb5efa2810(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessages,ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessagesFiltered,ref string ruleCalculatiomMessagesPath, IRuleService Service = null)
    {
        ruleCalculationMessages = new RuleInterfaces.RU_NAV.ListMessage();
        ruleCalculationMessagesFiltered = new RuleInterfaces.RU_NAV.ListMessage();
        // The path is "Summary/" followed by the cross section name, so a section named X gives
        // "Summary/X". It reaches the reader only through the execution context set up in
        // RunLinkCompiled.
        ruleCalculatiomMessagesPath = "Summary/" + crossSection.GetCrossSectionName();
    return true;
    }
    //TaskKey: 1077cbd8-0ff5-4fa9-8f34-db3f319bc7f3
    public static bool Init_message_loop(ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessages,ref int messageCount,ref int messageIndex, IRuleService Service = null)
    {
      // A null list leaves the count at zero, and RunLinkCompiled also checks for null, so the
      // outer loop does not run on a failed read.
      messageCount = 0;
      if (ruleCalculationMessages != null) {
      messageCount = ruleCalculationMessages.Count;
      }
      messageIndex = 0;
    return true;
    }
    //TaskKey: af3969ae-6f59-4135-907e-53e2cad7e459
    public static bool Init_filtered_loop(ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessages,ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessagesFiltered,ref RuleInterfaces.RU_NAV.Message message,ref bool messageFound,ref int messageIndex,ref int filteredMessageCount,ref int filteredMessageIndex, IRuleService Service = null)
    {
        // Takes the message at the outer index and restarts the inner search. The filtered count
        // is read again for every message, so messages kept in earlier steps are included in the
        // search.
        message = ruleCalculationMessages[messageIndex];
        messageFound = false;
        filteredMessageCount = ruleCalculationMessagesFiltered.Count;
        filteredMessageIndex = 0;
    return true;
    }
    //TaskKey: f9b6ca08-e1db-4da5-8e35-f0dad472ad44
    public static bool Found(ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessagesFiltered,ref RuleInterfaces.RU_NAV.Message message,ref bool messageFound,ref int filteredMessageIndex, IRuleService Service = null)
    {
        // Two messages count as equal when the strings formed by joining Type, Text and
        // Description match. On a match the index stays put and messageFound ends the inner loop;
        // otherwise the index moves on until it reaches the filtered count.
        if (message.Type + message.Text + message.Description == ruleCalculationMessagesFiltered[filteredMessageIndex].Type +
                              ruleCalculationMessagesFiltered[filteredMessageIndex].Text +
                              ruleCalculationMessagesFiltered[filteredMessageIndex].Description) { 
                    messageFound = true;
                } else {
                    filteredMessageIndex = (filteredMessageIndex+1);
                    } 
    return true;
    }
    //TaskKey: 5ad8535f-7e5f-4b4b-a7a3-31befc39567f
    public static bool Save_message(ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessagesFiltered,ref RuleInterfaces.RU_NAV.Message message,ref bool messageFound,ref int messageIndex, IRuleService Service = null)
    {

		// A message is kept only when the inner search found no equal one. Example: for messages
		// A, B, A the first two are added and the third is skipped, which leaves two in the
		// filtered list.
		if (!messageFound) {
		ruleCalculationMessagesFiltered.Add(message);		
		}
                // The outer index moves on whether or not the message was kept, and that is what
                // ends the outer loop.
                messageIndex = (messageIndex+1);
    return true;
    }
    //TaskKey: fdeeb57c-cf29-4fbc-bbb0-92ca1538ce8c
    public static bool Add_messages_for_panel(ref GroupTable GrTabRuleCalculationMessages,ref string PosInfo,ref RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessagesFiltered, IRuleService Service = null)
    {
            // An empty filtered list adds no entry, so a cross section without messages gets no
            // row in the group table.
            if (ruleCalculationMessagesFiltered.Count > 0)
        {
            GrTabRuleCalculationMessages.AddGroupEntry(PosInfo, ruleCalculationMessagesFiltered.ToArray());
        }
    return true;
    }
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref GroupTable GrTabRuleCalculationMessages,ref string PosInfo,ref string HDF5Path,ref double XPosInmm, IRuleService Service = null)
    {
      if (Service == null)
      {
        Service = GlobalService;
      }
      RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessages = null;
      RuleInterfaces.RU_NAV.ListMessage ruleCalculationMessagesFiltered = null;
      string ruleCalculatiomMessagesPath = "";
      RuleInterfaces.RU_NAV.Message message = null;
      bool messageFound = false;
      int messageCount = 0;
      int messageIndex = 0;
      int filteredMessageCount = 0;
      int filteredMessageIndex = 0;
     Declareb024a4f0_8cc4_4966_a5cb_08ebee8b8a38(Service);
     Init860ad8bb_b871_4dd7_81f9_73bb5efa2810(ref crossSection,ref ruleCalculationMessages,ref ruleCalculationMessagesFiltered,ref ruleCalculatiomMessagesPath,Service);
     {
      // The reader works through named context entries. HDF5Path, the group path, the list to fill
      // and XPosInmm are stored under the names that the reader settings below refer to.
      var executionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
      ((BasicTaskExecutionContext) executionContext)["HDF5Path"] = HDF5Path;
      ((BasicTaskExecutionContext) executionContext)["ruleCalculatiomMessagesPath"] = ruleCalculatiomMessagesPath;
      ((BasicTaskExecutionContext) executionContext)["ruleCalculationMessages"] = ruleCalculationMessages;
      ((BasicTaskExecutionContext) executionContext)["XPosInmm"] = XPosInmm;
      var readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
      // HDF5Group and ItemArrayName hold the names of context entries set above, not the path or
      // the list themselves.
      readRuleObjectsFromHDF5.HDF5Group = "ruleCalculatiomMessagesPath";
      readRuleObjectsFromHDF5.HDF5Table = "Messages";
      readRuleObjectsFromHDF5.ItemArrayName = "ruleCalculationMessages";
      readRuleObjectsFromHDF5.ItemType = "RuleInterfaces.RU_NAV.Message";
      readRuleObjectsFromHDF5.ReplaceKeyColumnIndex = 0;
      readRuleObjectsFromHDF5.ReplaceKeyVariableName = "XPosInmm";
      readRuleObjectsFromHDF5.RowCount = -1;
      readRuleObjectsFromHDF5.RowIndexFirst = -1;
      readRuleObjectsFromHDF5.Execute(null, executionContext);
      // The list is read back from the context after Execute, so the local variable refers to
      // whatever the reader left under that name.
      ruleCalculationMessages = (RuleInterfaces.RU_NAV.ListMessage)((BasicTaskExecutionContext) executionContext)["ruleCalculationMessages"];
     }
     Init_message_loop(ref ruleCalculationMessages,ref messageCount,ref messageIndex,Service);
     while (ruleCalculationMessages != null && messageIndex < messageCount) {
     Init_filtered_loop(ref ruleCalculationMessages,ref ruleCalculationMessagesFiltered,ref message,ref messageFound,ref messageIndex,ref filteredMessageCount,ref filteredMessageIndex,Service);
       while (filteredMessageIndex < filteredMessageCount && !messageFound) {
       Found(ref ruleCalculationMessagesFiltered,ref message,ref messageFound,ref filteredMessageIndex,Service);
       }
     Save_message(ref ruleCalculationMessagesFiltered,ref message,ref messageFound,ref messageIndex,Service);
     }
     Add_messages_for_panel(ref GrTabRuleCalculationMessages,ref PosInfo,ref ruleCalculationMessagesFiltered,Service);
     return true;
    }
  }
}
