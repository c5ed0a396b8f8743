// Stand-in for the hull application's rule error list (Allegro.TaskExecution.RuleErrorList; absent host), the warning
// the CSR-H tasks add once per text: a warning with the same message and description is not added again.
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
