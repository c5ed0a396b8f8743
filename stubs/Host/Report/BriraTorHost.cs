// Stand-ins for host types that 148's (RV5 prescriptive report) task files alias or import statically
// (hull application's common library, geometry, Word report OpenXml helpers, rule-file logging); nothing is
// called on them, so they are plain.
namespace GALDALOR.Common
{
    public static class MessageHandlerUtility { }
}

namespace GALDALOR.Common.Geometry
{
    public class Circle { }
}

namespace GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Commons.Utils
{
    public static class Utils { }
}

namespace GALDALOR.ShipRules.Files
{
    public static class Logger { }
    public static class RuleLog { }
}
