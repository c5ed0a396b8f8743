// Namespaces of the hull application (absent host) that 080's files name in using directives with nothing used from
// them: each gets one empty marker class so the namespace exists. Kept in 080's own assembly (not stubs/Host), so that
// no other project referencing the host stand-in finds these namespaces in place of a type of the same name.
namespace GALDALOR.Commons.Plugin.Model.Interfaces { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Commons.Plugin.Service.Model.DataObjects { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Commons.PluginInterfaces { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Commons.PluginInterfaces.Enums { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Commons.PluginService { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Commons.OutMessages { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Commons.PresentationCore.MeasurementFormats { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.FrameTable.Plugin.Utils { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.FrameTablePlugin { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.GirdersAndBulkheadsPlugin { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Basis.Enums { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Calculations { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CrossSectionLib { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CrossSectionLib.Enums { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CrossSectionPlugin.CRV { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CsisModel.Common { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CsisModel.CommonModels { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CsisModel.CsisDataSet { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CsisModel.Plugin { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.CsisModel.session { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.DomainModel { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.GraphicalModelLib { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.HullModel.ASRMetadata { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.HullModel.BasisFunctions { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.HullModelCalcCoreLib { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Model.CCS { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Model.ComponentBase { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Model.ComponentModel { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Model.NORMAL { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Utilities { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Utilities.Constants { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.Utilities.Logging { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.ShipDataPlugin { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.ShipDataPlugin.Dialogs { internal static class BdfPluginNamespace { } }
