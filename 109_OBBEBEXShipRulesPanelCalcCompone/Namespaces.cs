// Namespaces of the panel calculation component that the CSR-H family's files name in using directives with
// nothing used from them (no part declares them): each gets one empty marker class so the namespace exists.
namespace OBBEBEX.ShipRules.PanelCalcComponent.CommonLogic { internal static class Namespace { } }
namespace OBBEBEX.ShipRules.PanelCalcComponent.MaterialFactors { internal static class Namespace { } }
