// Namespaces the task files name in using directives with nothing used from them.
namespace GALDALOR.ShipRules.RuleService { }
namespace GALDALOR.ConditionalValues.Int32 { }
namespace GALDALOR.Nauticus.Hull.Data.HDF5PathFactoryService { }
namespace GALDALOR.Nauticus.Hull.Data.HDF5Service { }
namespace System.Windows.Forms { }
