// Namespaces the task files name in using directives with nothing used from them.
namespace OBBEBEX.ShipRules.CASLanguage.Runtime { }
namespace OBBEBEX.ShipRules.Rule.Rule { }
namespace ObbeBexHydrodynamics { }
namespace PanelCalcComponent { }
namespace RuleInterfaces.Hull { }
namespace RuleInterfaces.Mooring { }
namespace ruleservicelibrary { }
