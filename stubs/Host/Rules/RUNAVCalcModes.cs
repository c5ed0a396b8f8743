// Stand-in for the hull application's rule calculation modes (GALDALOR.BRIX.Rules.CalcModeType,
// MELVENIX.ShipRules.Library.EnumVerificationMode; absent host): the mode a predicate's iMode is compared with
// before it logs its rule reference. Its neighbours in the RU_NAV rule base log the same references under iMode == 1.
namespace GALDALOR.BRIX.Rules
{
    public enum CalcModeType
    {
        Verbose = 1
    }
}

namespace MELVENIX.ShipRules.Library
{
    public static class EnumVerificationMode
    {
        public const int Dialog = 1;
    }
}
