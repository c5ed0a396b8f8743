/*
 * Reads the rule calculation messages of one transverse bulkhead from an HDF5 file, drops repeated
 * messages, and stores the distinct ones in a group table under the bulkhead name. RunLinkCompiled
 * calls Init to build empty lists and the group path, reads the "Messages" table, and then runs a
 * nested loop. For each message, Init_filtered_loop resets the inner cursor, Found scans the
 * filtered list for an equal message, and Save_message appends the message if none was found and
 * moves to the next one. Finally Add_messages_for_panel writes the filtered list.
 */
using System;
using Allegro.TaskExecution.Expressions;
using Allegro.TaskExecution.MPF;
using Allegro.Algebra.Expressions;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source 
{
public class CDNV_RV5_WordTrvBhdReport_GetRuleCalculationMessages : GALDALOR.ShipRules.Common.TaskDiagramBase
{
  /// <summary>
  /// Does nothing and always reports success. It is kept as the first step of the sequence.
  /// </summary>
  public static System.Boolean Declare(GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    return true;
  }

  /// <summary>
  /// Creates both lists anew on every run, so nothing carries over between bulkheads. For example,
  /// trvBhd "B1" gives the group path "Summary/B1".
  /// </summary>
  public static System.Boolean Init(ref System.String trvBhd,ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessages,ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessagesFiltered,ref System.String ruleCalculatiomMessagesPath,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    ruleCalculationMessages = new RuleInterfaces.MELVENIX_RV5.ListMessage();
    ruleCalculationMessagesFiltered = new RuleInterfaces.MELVENIX_RV5.ListMessage();
    ruleCalculatiomMessagesPath = "Summary/" + trvBhd;

    return true;
  }

  /// <summary>
  /// Allows for the read leaving the list null: the count then stays 0. The outer loop also checks
  /// for null.
  /// </summary>
  public static System.Boolean Init_message_loop(ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessages,ref System.Int32 messageCount,ref System.Int32 messageIndex,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    messageCount = 0;
    if (ruleCalculationMessages != null)
    {
      messageCount = ruleCalculationMessages.Count;
    }
    messageIndex = 0;

    return true;
  }

  /// <summary>
  /// Takes the filtered count fresh on each outer pass. Save_message adds only after the inner loop
  /// ends, so this count stays correct for the whole scan.
  /// </summary>
  public static System.Boolean Init_filtered_loop(ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessages,ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessagesFiltered,ref RuleInterfaces.MELVENIX_RV5.Message message,ref System.Boolean messageFound,ref System.Int32 messageIndex,ref System.Int32 filteredMessageCount,ref System.Int32 filteredMessageIndex,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    message = ruleCalculationMessages[messageIndex];
    messageFound = false;
    filteredMessageCount = ruleCalculationMessagesFiltered.Count;
    filteredMessageIndex = 0;

    return true;
  }

  /// <summary>
  /// Two messages are equal when Type, Text and Description, joined together, match. On a match the
  /// flag stops the inner loop and the index stays put. Otherwise the index advances until it
  /// reaches the count. For example, with an empty filtered list the inner loop never runs,
  /// messageFound stays false, and the message is kept. So the first copy of each message survives,
  /// later copies are dropped, and the original order is kept.
  /// </summary>
  public static System.Boolean Found(ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessagesFiltered,ref RuleInterfaces.MELVENIX_RV5.Message message,ref System.Boolean messageFound,ref System.Int32 filteredMessageIndex,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    if (message.Type + message.Text + message.Description == ruleCalculationMessagesFiltered[filteredMessageIndex].Type + ruleCalculationMessagesFiltered[filteredMessageIndex].Text + ruleCalculationMessagesFiltered[filteredMessageIndex].Description)
    {
      messageFound = true;
    }
    else
    {
      filteredMessageIndex++;
    }

    return true;
  }

  /// <summary>
  /// Advances the outer index whether or not the message was added, so each message is visited
  /// once.
  /// </summary>
  public static System.Boolean Save_message(ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessagesFiltered,ref RuleInterfaces.MELVENIX_RV5.Message message,ref System.Boolean messageFound,ref System.Int32 messageIndex,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    if (!messageFound)
    {
      ruleCalculationMessagesFiltered.Add(message);
    }

    messageIndex++;

    return true;
  }

  /// <summary>
  /// If no messages were found, the bulkhead gets no entry in the group table at all.
  /// </summary>
  public static System.Boolean Add_messages_for_panel(ref System.String trvBhd,ref GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages,ref RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessagesFiltered,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {

    if (ruleCalculationMessagesFiltered.Count > 0)
    {
      GrTabRuleCalculationMessages.AddGroupEntry(trvBhd, ruleCalculationMessagesFiltered.ToArray());
    }

    return true;
  }

  /// <summary>
  /// If no Service is passed, it falls back to the global one.
  /// </summary>
  public static System.Boolean RunLinkCompiled(ref System.String trvBhd,ref GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages,ref System.String HDF5Path,GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    if (Service == null)
        Service = TaskDiagramBase.GlobalService;


    RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessages = null;
    RuleInterfaces.MELVENIX_RV5.ListMessage ruleCalculationMessagesFiltered = null;
    System.String ruleCalculatiomMessagesPath = "";
    RuleInterfaces.MELVENIX_RV5.Message message = null;
    System.Boolean messageFound = false;
    System.Int32 messageCount = 0;
    System.Int32 messageIndex = 0;
    System.Int32 filteredMessageCount = 0;
    System.Int32 filteredMessageIndex = 0;
    Declare(Service);
    Init(ref trvBhd, ref ruleCalculationMessages, ref ruleCalculationMessagesFiltered, ref ruleCalculatiomMessagesPath, Service);
    {
      // The reader takes its group, path and array by the names of the context entries set here.
      // The resulting list is read back from the ruleCalculationMessages entry, which replaces the
      // empty list that Init made.
      var localContext = new DualRuleTaskExecutionContext();
      localContext["HDF5Path"] = HDF5Path;
      localContext["ruleCalculatiomMessagesPath"] = ruleCalculatiomMessagesPath;
      localContext["ruleCalculationMessages"] = ruleCalculationMessages;
      ((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group = "ruleCalculatiomMessagesPath", HDF5Table = "Messages", ItemArrayName = "ruleCalculationMessages", ItemType = "RuleInterfaces.MELVENIX_RV5.Message", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }).Execute(null, localContext);
      ruleCalculationMessages = (RuleInterfaces.MELVENIX_RV5.ListMessage)localContext["ruleCalculationMessages"];
    }
    Init_message_loop(ref ruleCalculationMessages, ref messageCount, ref messageIndex, Service);
    // Outer loop over the messages read. Each pass picks a message, searches the filtered list for
    // it, and saves it if it is new.
    while ((ruleCalculationMessages != null) && (messageIndex < messageCount))
    { 
      Init_filtered_loop(ref ruleCalculationMessages, ref ruleCalculationMessagesFiltered, ref message, ref messageFound, ref messageIndex, ref filteredMessageCount, ref filteredMessageIndex, Service);
      while ((filteredMessageIndex < filteredMessageCount) && (!messageFound))
      { 
        Found(ref ruleCalculationMessagesFiltered, ref message, ref messageFound, ref filteredMessageIndex, Service);
      }
    Save_message(ref ruleCalculationMessagesFiltered, ref message, ref messageFound, ref messageIndex, Service);
    }
    Add_messages_for_panel(ref trvBhd, ref GrTabRuleCalculationMessages, ref ruleCalculationMessagesFiltered, Service);

    return true;
  }

}
}
