// Stand-in for the hull application's rule class (GALDALOR.BRIX.Rules.Rule; absent host): IRTS, the runtime
// services under the short name 087's rule bases hold them by ("using static GALDALOR.BRIX.Rules.Rule;",
// "IRTS rts = this.rts;"), with the members they call. The runtime services are one.
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace GALDALOR.BRIX.Rules
{
    public static class Rule
    {
        public interface IRTS
        {
            RuntimeServiceLevel ServiceLevel { get; }

            bool ExhaustiveEvaluation { get; }

            string EnterPredicate(MethodBase predicate, string[] argumentNames, params object[] argumentValues);

            void ExitPredicate(string[] resultNames, params object[] resultValues);
        }
    }
}

namespace GALDALOR.BRIX.Rules.Runtime
{
    public partial interface IRuleRuntimeServices : Rule.IRTS
    {
    }

    /// <summary>The runtime's value helpers the generated rule bases call.</summary>
    public static class Tools
    {
        /// <summary>Whether the two values are equal (the type's own equality).</summary>
        public static bool AreEqual<T>(T left, T right) => System.Collections.Generic.EqualityComparer<T>.Default.Equals(left, right);
    }
}
