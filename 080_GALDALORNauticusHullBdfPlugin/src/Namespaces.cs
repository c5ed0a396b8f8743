// 080's own namespaces that its files name in using directives with nothing used from them: each gets one empty
// marker class so the namespace exists.
namespace GALDALOR.Nauticus.Hull.BdfPlugin.ViewModel { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.BdfPlugin.Messages { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model.Tables { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.BdfPlugin.Functionalities { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Configuration { internal static class BdfPluginNamespace { } }
// Namespaces of the FE libraries the files name the same way (101's FEM/BDF model under its earlier ExtFEMIO names,
// 151's loads, the SIF wrapper's extensions).
namespace AlsaVik.FEAModelGraphics.NET10.Loads { internal static class BdfPluginNamespace { } }
namespace ExtFEMIO.NET { internal static class BdfPluginNamespace { } }
namespace ExtFEMIO.Enums { internal static class BdfPluginNamespace { } }
namespace GALDALOR.Nauticus.SifWrapper.Extensions { internal static class BdfPluginNamespace { } }
