/*
 * Turns each entry of a rule error list into a Message stamped with one x-position and collects
 * them in a new list. It then passes that list, with the HDF5 and message paths, to a writer that
 * stores the rows in a "Messages" table. RunLinkCompiled drives the order: Declare, then Init to
 * create the list, then Save_errorMessage once per error, then the write. The list, current
 * message and current error are locals passed by ref, so each helper updates the caller's
 * variables.
 */
using System;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Messages = System.Collections.Generic;
using Console = System.Console;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using NHM = GALDALOR.Nauticus.Hull.HullModel;
using NSM = GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting {
	public class CCSRHPrescriptive_WriteMessagesToHDF5TaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase {
		public static AllRuleBases Rules => AllRuleBases.Instance;

		public static bool Declare(IRuleService Service = null) {
			return true;
		}
		public static bool Init4fdd5c03_5442_4357_8ee7_d810004c6310(ref ListMessage messages, IRuleService Service = null) {
			messages = new ListMessage();
			return true;
		}
		/// <summary>
		/// Creates a new Message on every call, so each list entry is a separate object; the ref
		/// message only keeps the last one added.
		/// </summary>
		public static bool Save_errorMessage(ref double XPosInmm, ref ListMessage messages, ref Message message, ref GALDALOR.Common.Message errorMessage, IRuleService Service = null) {
			message = new Message();
			message.XPos = XPosInmm;
			message.CalculationModuleName = "Rule calculations";
			message.Type = errorMessage.Type.ToString();
			message.Description = errorMessage.Description;
			message.Text = errorMessage.Text;
			messages.Add(message);
			return true;
		}
		public static bool RunLinkCompiled(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string HDF5Path, ref double XPosInmm, ref string MessagePath, IRuleService Service = null) {
			Service = Service ?? GlobalService;
			ListMessage messages = null;
			Message message = null;
			GALDALOR.Common.Message errorMessage = null;
			Declare(Service);
			Init4fdd5c03_5442_4357_8ee7_d810004c6310(ref messages, Service);
			// Count is read once before looping; with an empty error list no rows are added, but
			// the write step still runs.
			for (int i = 0, ni = ErrorList.Count; i < ni; i++) {
				errorMessage = ErrorList[i];
				Save_errorMessage(ref XPosInmm, ref messages, ref message, ref errorMessage, Service);
			}
			// The keys set here match the names the writer refers to, such as ItemArrayName
			// "messages" and ReplaceKeyVariableName "XPosInmm".
			DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
			context["HDF5Path"] = HDF5Path;
			context["MessagePath"] = MessagePath;
			context["messages"] = messages;
			context["XPosInmm"] = XPosInmm;
			new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5{
				HDF5Group = "MessagePath",
				HDF5Table = "Messages",
				ItemArrayName = "messages",
				ItemType = "Message",
				ReplaceKeyColumnIndex = 0,
				ReplaceKeyVariableName = "XPosInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = GALDALOR.ShipRules.Common.HDF5Mode.OPEN_OR_CREATE
			}
			.Execute(null, context);
			// The value returned by Execute is discarded, and the method returns true.
			return true;
		}
	}
}
