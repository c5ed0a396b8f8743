// Namespaces the task files name in using directives with nothing used from them.
namespace RuleInterfaces.RU_NAV.Report { }
