// Stand-in for the hull application's rules runtime (GALDALOR.BRIX.Rules.Runtime, absent host): the trace calls
// in the sequence form 135's RU-Yacht predicates use (names and values built as IEnumerable).
using System.Collections.Generic;
using System.Reflection;

namespace GALDALOR.BRIX.Rules.Runtime
{
    public partial interface IRuleRuntimeServices
    {
        string EnterPredicate(MethodBase predicate, IEnumerable<string> argumentNames, IEnumerable<object> argumentValues);

        void ExitPredicate(IEnumerable<string> resultNames, IEnumerable<object> resultValues);
    }
}
