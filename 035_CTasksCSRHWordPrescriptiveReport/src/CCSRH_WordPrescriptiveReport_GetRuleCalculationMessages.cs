// 035's GetRuleCalculationMessages sub-task, written from its RV5 twin (148's SelveRia_GetRuleCalculationMessages) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;
using System.Collections.Generic;
namespace CTasks_CSRH_WordPrescriptiveReport.Source
{

    /// <summary>TaskRule: GetRuleCalculationMessages</summary>
    public class CCSRH_WordPrescriptiveReport_GetRuleCalculationMessages : GALDALOR.ShipRules.Common.TaskDiagramBase{
        /// <summary>
        /// Does nothing; kept as a step of the task sequence.
        /// </summary>
        public static System.Boolean Declare4a0b8420_3b7b_4e91_bd2b_cdf676662c6b(global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            return true;
        }
        public static System.Boolean Init7a6c0cf1_f8a6_458c_bdab_189e67a8a99f(ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessages, ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessagesFiltered, ref System.String ruleCalculatiomMessagesPath, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            ruleCalculationMessages = new RuleInterfaces.CSRH.ListMessage();
            ruleCalculationMessagesFiltered = new RuleInterfaces.CSRH.ListMessage();
            // Messages are read from the "Summary/" group named after the cross-section, for
            // example "Summary/" plus the section name.
            ruleCalculatiomMessagesPath = @"Summary/" + crossSection.GetCrossSectionName();
            return true;
        }
        /// <summary>
        /// A null message list gives a count of zero so the outer loop does not run.
        /// </summary>
        public static System.Boolean Init_message_loop(ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessages, ref System.Int32 messageCount, ref System.Int32 messageIndex, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            messageCount = 0;
            if(ruleCalculationMessages != null) {messageCount = ruleCalculationMessages.Count;}
            messageIndex = 0;
            return true;
        }
        /// <summary>
        /// Each message is compared against the filtered list as it stands now, so the inner search
        /// grows as unique messages are added.
        /// </summary>
        public static System.Boolean Init_filtered_loop(ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessages, ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessagesFiltered, ref global::RuleInterfaces.CSRH.Message message, ref System.Boolean messageFound, ref System.Int32 messageIndex, ref System.Int32 filteredMessageCount, ref System.Int32 filteredMessageIndex, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            message = ruleCalculationMessages[messageIndex];
            messageFound = false;
            filteredMessageCount = ruleCalculationMessagesFiltered.Count;
            filteredMessageIndex = 0;
            return true;
        }
        public static System.Boolean Found(ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessagesFiltered, ref global::RuleInterfaces.CSRH.Message message, ref System.Boolean messageFound, ref System.Int32 filteredMessageIndex, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Two messages count as duplicates when Type, Text and Description concatenated are
            // equal; since the parts are joined without a separator, "AB"+"C" and "A"+"BC" also
            // match.
            if(new System.Text.StringBuilder()
                .Append(message.Type)
                .Append(message.Text)
                .Append(message.Description)
                .ToString() == new System.Text.StringBuilder()
                .Append(ruleCalculationMessagesFiltered[filteredMessageIndex].Type)
                .Append(ruleCalculationMessagesFiltered[filteredMessageIndex].Text)
                .Append(ruleCalculationMessagesFiltered[filteredMessageIndex].Description)
                .ToString()) {
                messageFound = true;
            } else {
                // The index only advances on a mismatch, so on a match it stays pointing at the
                // duplicate entry.
                filteredMessageIndex = filteredMessageIndex + 1;
            }
            return true;
        }
        public static System.Boolean Save_message(ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessagesFiltered, ref global::RuleInterfaces.CSRH.Message message, ref System.Boolean messageFound, ref System.Int32 messageIndex, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // The first occurrence of each message is kept and later duplicates are dropped,
            // preserving the original order.
            if(!messageFound) {ruleCalculationMessagesFiltered.Add(message);}
            messageIndex = messageIndex + 1;
            return true;
        }
        public static System.Boolean Add_messages_for_panel(ref global::GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages, ref System.String PosInfo, ref global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessagesFiltered, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // No group entry is added when there are no messages, so a panel without messages does
            // not appear in the table.
            if(ruleCalculationMessagesFiltered.Count > 0) {GrTabRuleCalculationMessages.AddGroupEntry(PosInfo,(System.Object[])ruleCalculationMessagesFiltered.ToArray());}
            return true;
        }
       /// <summary>TaskRule: GetRuleCalculationMessages</summary>
       public static System.Boolean RunLinkCompiled(ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages, ref System.String PosInfo, ref System.String HDF5Path, ref System.Double XPosInmm, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
           if (Service == null) { Service = global::GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;}
           global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessages = null;
           global::RuleInterfaces.CSRH.ListMessage ruleCalculationMessagesFiltered = null;
           System.String ruleCalculatiomMessagesPath = "";
           global::RuleInterfaces.CSRH.Message message = null;
           System.Boolean messageFound = false;
           System.Int32 messageCount = 0;
           System.Int32 messageIndex = 0;
           System.Int32 filteredMessageCount = 0;
           System.Int32 filteredMessageIndex = 0;       
            Declare4a0b8420_3b7b_4e91_bd2b_cdf676662c6b(
            Service);
            Init7a6c0cf1_f8a6_458c_bdab_189e67a8a99f(ref crossSection,
            ref ruleCalculationMessages,
            ref ruleCalculationMessagesFiltered,
            ref ruleCalculatiomMessagesPath,
            Service);
            // The context carries the variables by name; the reader below resolves its group and
            // key from these names rather than from literal values.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext{["HDF5Path"] = HDF5Path,["ruleCalculatiomMessagesPath"] = ruleCalculatiomMessagesPath,["ruleCalculationMessages"] = ruleCalculationMessages,["XPosInmm"] = XPosInmm};
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{
                // HDF5Group names the context variable holding the path, not the path itself.
                HDF5Group = @"ruleCalculatiomMessagesPath",
                HDF5Table = @"Messages",
                ItemArrayName = @"ruleCalculationMessages",
                ItemType = @"RuleInterfaces.CSRH.Message",
                RowCount = -1,
                RowIndexFirst = -1,
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = @"XPosInmm"}.Execute(null,
            context);
            // The list is read back from the context because the reader stores its result there,
            // not in the local variable.
            ruleCalculationMessages = (global::RuleInterfaces.CSRH.ListMessage)context["ruleCalculationMessages"];
            Init_message_loop(ref ruleCalculationMessages,
            ref messageCount,
            ref messageIndex,
            Service);
            // Outer loop walks all read messages once; the inner loop stops at the first duplicate
            // or at the end of the filtered list.
            while (ruleCalculationMessages != null && messageIndex < messageCount) {
                Init_filtered_loop(ref ruleCalculationMessages,
                ref ruleCalculationMessagesFiltered,
                ref message,
                ref messageFound,
                ref messageIndex,
                ref filteredMessageCount,
                ref filteredMessageIndex,
                Service);
                while (filteredMessageIndex < filteredMessageCount && !messageFound) {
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
            Add_messages_for_panel(ref GrTabRuleCalculationMessages,
            ref PosInfo,
            ref ruleCalculationMessagesFiltered,
            Service);
           return true;
        }

    }
}
