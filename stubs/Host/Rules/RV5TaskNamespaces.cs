// Stand-in for namespaces of the hull application (absent host) that the RV5 rule project's files name in
// using directives with nothing used from them: each gets one empty marker class so the namespace exists.
namespace GALDALOR.Brix.Units { internal static class RV5TasksNamespace { } }
namespace GALDALOR.Common.History { internal static class RV5TasksNamespace { } }
