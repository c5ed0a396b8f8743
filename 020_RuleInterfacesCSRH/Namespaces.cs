// Namespaces of the rule-interface libraries that the CSR-H family's files name in using directives with
// nothing used from them (no part declares them): each gets one empty marker class so the namespace exists.
namespace RuleInterfaces.ABP { internal static class Namespace { } }
namespace RuleInterfaces.CSRH.Rules { internal static class Namespace { } }
namespace RuleInterfaces.HW.HWBridge { internal static class Namespace { } }
namespace RuleInterfaces.IMO { internal static class Namespace { } }
