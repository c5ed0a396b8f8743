// Stand-in for the hull application's rule error list (Allegro.TaskExecution.RuleErrorList; absent host), the warning
// the CSR-H tasks add once per text: a warning with the same message and description is not added again; its entries
// by index as message-log messages, as the CSR-H message writer reads them.
// ErrorListHelper: the host helper the PSM tasks (066) add warnings through.
using System.Linq;

namespace Allegro.TaskExecution
{
    public partial class RuleErrorList
    {
        public void AddWarningIfUnique(string message, string description)
        {
            if (!Entries.Any(e => e.Severity == Severity.Warning && e.Message == message && e.Description == description))
                AddWarning(message, description);
        }

        public int Count => Entries.Count;

        /// <summary>The entry as a message of the message log (fatal errors as system errors).</summary>
        public GALDALOR.Common.Message this[int index]
        {
            get
            {
                var entry = Entries[index];
                var type = entry.Severity == Severity.Information ? GALDALOR.Common.MessageType.Info
                    : entry.Severity == Severity.Warning ? GALDALOR.Common.MessageType.Warning
                    : entry.Severity == Severity.Error ? GALDALOR.Common.MessageType.Error
                    : GALDALOR.Common.MessageType.SystemError;
                return new GALDALOR.Common.Message { Type = type, Text = entry.Message, Description = entry.Description };
            }
        }
    }
}

namespace GALDALOR.ShipRules.Common
{
    /// <summary>Adds entries to a run's error list (the CSR-H PSM tasks add their warnings through it).</summary>
    public static class ErrorListHelper
    {
        public static void AddWarning(Allegro.TaskExecution.RuleErrorList errorList, string message, string description) =>
            errorList.AddWarning(message, description);
    }
}
