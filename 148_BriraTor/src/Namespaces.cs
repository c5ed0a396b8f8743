// Namespaces the task files name in using directives with nothing used from them.
namespace BriraTor.Implementations { }
namespace MessageFileComplement { }
namespace OBBEBEX.ShipRules.LoadModelLib { }
namespace OBBEBEX.ShipRules.PanelCalcComponent.DataModel { }
namespace RuleServiceLibrary { }
namespace GALDALOR.ShipRules.RuleService { }
namespace GALDALOR.ShipRules.RuleService.Lib { }
namespace CExtensionMethods_MELVENIX_RV5.Scripting { }
