/*
 * Reads the rule calculation messages stored for one TrvBhd, drops repeats, and adds what is left
 * to a group table under the TrvBhd name. RunLinkCompiled sets up both lists and the group path in
 * Init, then reads the Messages table through a ReadRuleObjectsFromHDF5 task and a context
 * dictionary. A nested loop follows: the outer loop walks the read messages, the inner loop
 * searches the filtered list for a match, and Save_message appends any message left unmatched. The
 * message index, the filtered index and the found flag pass between the steps through ref
 * parameters, so the steps must run in this order.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace CTasks_CSRH_WordTrvBhdReport.Source
{
  public class CCSRH_WordTrvBhdReport_GetRuleCalculationMessages : TaskDiagramBase
  {
    #region "Code"
    #region "Operations"
    #region "GetRuleMessage"
    public static bool Declare(IRuleService Service = null)
    {
      return true;
    }
     

    /// <summary>
    /// Builds the group path from the TrvBhd name, so "B1" gives "Summary/B1". Both lists start
    /// empty, so the filtered list is not null later even when the read yields nothing.
    /// </summary>
    public static bool Init(ref string trvBhd, 
                            ref ListMessage ruleCalculationMessages, 
                            ref ListMessage ruleCalculationMessagesFiltered, 
                            ref string ruleCalculatiomMessagesPath,
                            IRuleService Service = null)
    {
      ruleCalculationMessages = new ListMessage();
      ruleCalculationMessagesFiltered = new ListMessage();
      ruleCalculatiomMessagesPath = "Summary/" + trvBhd;
      return true;
    }

    /// <summary>
    /// Guards against a null list after the read: the count is then 0 and the outer loop does not
    /// start.
    /// </summary>
    public static bool Init_message_loop(ref ListMessage ruleCalculationMessages, 
                                         ref int messageCount, 
                                         ref int messageIndex, 
                                         IRuleService Service = null)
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
    /// Starts the search for the message at messageIndex. The filtered count is taken now, after
    /// the previous Save_message, so it includes messages kept in earlier iterations.
    /// </summary>
    public static bool Init_filtered_loop(ref ListMessage ruleCalculationMessages, 
                                          ref ListMessage ruleCalculationMessagesFiltered, 
                                          ref Message message, 
                                          ref bool messageFound, 
                                          ref int messageIndex, 
                                          ref int filteredMessageCount, 
                                          ref int filteredMessageIndex, 
                                          IRuleService Service = null)
    {
      message = ruleCalculationMessages[messageIndex];
      messageFound = false;
      filteredMessageCount = ruleCalculationMessagesFiltered.Count;
      filteredMessageIndex = 0;
      return true;
    }

    /// <summary>
    /// Two messages count as the same when Type, Text and Description, joined into one string, are
    /// equal under the ordinal, case-sensitive string comparison. The index advances only on a
    /// mismatch, so after a match it still points at the matching entry and the inner loop stops on
    /// messageFound.
    /// </summary>
    public static bool Found(ref ListMessage ruleCalculationMessagesFiltered, 
                             ref Message message, 
                             ref bool messageFound, 
                             ref int filteredMessageIndex, 
                             IRuleService Service = null)
    {
      if (message.Type + message.Text + message.Description == 
          ruleCalculationMessagesFiltered[filteredMessageIndex].Type + ruleCalculationMessagesFiltered[filteredMessageIndex].Text + ruleCalculationMessagesFiltered[filteredMessageIndex].Description)
      {
       messageFound = true;
      }
      else
      {
       filteredMessageIndex = filteredMessageIndex+1;
      }
  
      return true;
    }

    /// <summary>
    /// Keeps the first occurrence of each message and drops later repeats, so the filtered list
    /// keeps the order in which messages first appear. messageIndex advances in every case, which
    /// is what ends the outer loop.
    /// </summary>
    public static bool Save_message(ref ListMessage ruleCalculationMessagesFiltered, 
                                    ref Message message, 
                                    ref bool messageFound, 
                                    ref int messageIndex,
                                    IRuleService Service = null)
    {
      if (!messageFound)
      {
       ruleCalculationMessagesFiltered.Add(message);
      }
      messageIndex = messageIndex+1;
      return true;
    }

    /// <summary>
    /// Adds a group entry only when at least one message is left, so a TrvBhd without messages gets
    /// no entry in the table.
    /// </summary>
    public static bool Add_messages_for_panel(ref string trvBhd, 
                                              ref GroupTable GrTabRuleCalculationMessages, 
                                              ref ListMessage ruleCalculationMessagesFiltered,
                                              IRuleService Service = null)
    {
      if (ruleCalculationMessagesFiltered.Count > 0)
      {
       GrTabRuleCalculationMessages.AddGroupEntry(trvBhd, ruleCalculationMessagesFiltered.ToArray());
      }
  
      return true;
    }
    #endregion "GetRuleMessage"
    #endregion "Operations"
    #region "Execute"
    /// <summary>
    /// The group table is passed in and only extended; HDF5Path reaches the read task through the
    /// context.
    /// </summary>
    public static bool RunLinkCompiled(ref string trvBhd, 
                                       ref GroupTable GrTabRuleCalculationMessages, 
                                       ref string HDF5Path,
                                       IRuleService Service = null)
    {
      if (Service == null)
      {
        Service = GlobalService;
      }
      ListMessage ruleCalculationMessages = null;
      ListMessage ruleCalculationMessagesFiltered = null;
      string ruleCalculatiomMessagesPath = "";
      Message message = null;
      bool messageFound = false;
      int messageCount = 0;
      int messageIndex = 0;
      int filteredMessageCount = 0;
      int filteredMessageIndex = 0;
      Declare(Service);
      Init(ref trvBhd, 
           ref ruleCalculationMessages, 
           ref ruleCalculationMessagesFiltered, 
           ref ruleCalculatiomMessagesPath,
           Service);
      // The read task takes its inputs from a context dictionary. HDF5Group and ItemArrayName hold
      // the keys of entries set here, not their values, and after Execute the list is taken back
      // from the ruleCalculationMessages key and cast to ListMessage.
      DualRuleTaskExecutionContext context8 = new DualRuleTaskExecutionContext();
      context8["HDF5Path"] = HDF5Path;
      context8["ruleCalculatiomMessagesPath"] = ruleCalculatiomMessagesPath;
      context8["ruleCalculationMessages"] = ruleCalculationMessages;
      new ReadRuleObjectsFromHDF5()
      {
       HDF5Group = "ruleCalculatiomMessagesPath",
       HDF5Table = "Messages",
       ItemArrayName = "ruleCalculationMessages",
       ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",
       ReplaceKeyColumnIndex = -1,
       RowCount = -1,
       RowIndexFirst = -1
      }.Execute(null, context8);
      ruleCalculationMessages = (ListMessage) context8["ruleCalculationMessages"];
      Init_message_loop(ref ruleCalculationMessages, 
                        ref messageCount, 
                        ref messageIndex, 
                        Service);
      while (ruleCalculationMessages != null && messageIndex < messageCount)
      {
       Init_filtered_loop(ref ruleCalculationMessages, 
                          ref ruleCalculationMessagesFiltered, 
                          ref message, 
                          ref messageFound, 
                          ref messageIndex, 
                          ref filteredMessageCount, 
                          ref filteredMessageIndex, 
                          Service);
       // The search stops at the first match or after checking every kept message; with an empty
       // filtered list it does not run, and the message is kept. For messages A, B, A the filtered
       // list ends as A, B.
       while (filteredMessageIndex < filteredMessageCount && !messageFound)
       {
        Found(ref ruleCalculationMessagesFiltered, 
              ref message, 
              ref messageFound, 
              ref filteredMessageIndex, 
              Service);
       }
       Save_message(ref ruleCalculationMessagesFiltered, 
                    ref message, 
                    ref messageFound, 
                    ref messageIndex,
                    Service);
      }
      Add_messages_for_panel(ref trvBhd, 
                             ref GrTabRuleCalculationMessages, 
                             ref ruleCalculationMessagesFiltered,
                             Service);

      return true;
    }
    #endregion "Execute"
    #endregion "Code"
  }

}
