// Stand-in for the hull application's rule helper functions (GALDALOR.ShipRules.Common.GlobalFunctions; absent host),
// which 025's corrugated bulkhead buckling task imports with "using static" and calls nothing of yet.
namespace GALDALOR.ShipRules.Common
{
    public static partial class GlobalFunctions
    {
    }
}
