// Stand-in for the hull application's rule error list (Allegro.TaskExecution.RuleErrorList; absent host), the warning
// the CSR-H tasks add once per text: a warning with the same message and description is not added again.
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
